using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shop button logic that spends saved coins and shows one object or plays an animation on another.
/// </summary>
public class shopchest : MonoBehaviour
{
    public GameObject npctrue;
    public GameObject npcfalse;

    public string namefortrue;
    public string nameforfalse;
    public int cost = 10; 
    

    // نمایشگر تعداد سکه ها
    public Text coinText;
    private int coinCount;

    // بروزرسانی تعداد سکه ها در صورت تغییر
    private void Update()
    {
        // Reread every frame so coins changed elsewhere under "CoinCount" show here within one
        // frame.
        coinCount = PlayerPrefs.GetInt("CoinCount", 0);
        UpdateCoinText();
    }

    // خرید آیتم
    public void BuyItem()
    {
        // بررسی تعداد سکه ها
        if (coinCount >= cost)
        {
            // کم کردن هزینه خرید
            coinCount -= cost;
            PlayerPrefs.SetInt("CoinCount", coinCount);
            // Saved at once so the spend outlasts a crash or a quit before the next frame.
            PlayerPrefs.Save();
            UpdateCoinText();
            Debug.Log("آیتم خریداری شد!");
            npctrue.SetActive(true);
        }
        else
        {


            // Needs an Animator on npcfalse and a state named by nameforfalse.
            npcfalse.GetComponent<Animator>().Play(nameforfalse);
            Debug.Log("تعداد سکه ها برای خرید کافی نیست!");
            npctrue.SetActive(false);
        }
    }
    

    // افزودن سکه
    public void AddCoins(int coinsToAdd)
    {
        // Adds to the cached count, which Update refreshes from the saved key each frame.
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("CoinCount", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
        Debug.Log("تعداد سکه های شما افزایش یافت!");
    }

    // بروزرسانی نمایشگر تعداد سکه ها
    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
