using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// This wallet uses the "CoinCount" key, which keeps it separate from the "netc" coins in
/// netmanager.
/// </summary>
public class netshop : MonoBehaviour
{
    public GameObject npctrue;
    public GameObject npcfalse;
    public string namefortrue;
    public string nameforfalse;
    public int cost = 10; // هزینه خرید
    public Text coinText;
    private int coinCount;


    void Update()
    {
        // مقدار کوین رو از PlayerPrefs میگیریم
        coinCount = PlayerPrefs.GetInt("CoinCount", 0);
        UpdateCoinText(); // برای اینکه تعداد سکه ها آپدیت بشن

    }

    public void BuyItem()
    {
        // The balance must be at least the cost. Success plays namefortrue on npctrue, failure
        // plays nameforfalse on npcfalse.
        if (coinCount >= cost)
        {
            coinCount -= cost; // کوین های کاربر باید از خریدی که می کنه بیشتر باشن
            PlayerPrefs.SetInt("CoinCount", coinCount); // تعداد جدید سکه ها رو ذخیره می کنه
            PlayerPrefs.Save();
            UpdateCoinText();
            Debug.Log("آیتم خریداری شد!");
            npctrue.GetComponent<Animator>().Play(namefortrue);
        }
        else
        {
            npcfalse.GetComponent<Animator>().Play(nameforfalse);
            Debug.Log("تعداد سکه ها برای خرید کافی نیست!");
        }
    }

    /// <summary>
    /// The new total is written and saved at once, so it survives the app closing.
    /// </summary>
    public void AddCoins(int coinsToAdd)
    {
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("CoinCount", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
        Debug.Log("تعداد سکه های شما افزایش یافت!");
    }

    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
