using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// The cup balance is stored under "wincount" and reloaded from PlayerPrefs every frame.
/// </summary>
public class wincounter : MonoBehaviour
{
    public GameObject npctrue;
    public GameObject npcfalse;
    public string namefortrue;
    public string nameforfalse;
    public Text coinText;
    public int cost = 10;

    private int coinCount;

    private void Update()
    {
        coinCount = PlayerPrefs.GetInt("wincount", 0);
        UpdateCoinText();
    }
    /// <summary>
    /// Callers must keep coinsuse within the balance, because nothing is checked here.
    /// </summary>
    public void usecup(int coinsuse)
    { // کد زیر برای خرید آیتم استفاده می‌شود
            coinCount -= coinsuse;

            // Save the updated coin count to PlayerPrefs or your preferred data storage method
            PlayerPrefs.SetInt("wincount", coinCount);
        PlayerPrefs.Save();
        // Update the UI text to display the updated coin count
        UpdateCoinText();
    }
    
    /// <summary>
    /// The price comes from cost. Success plays namefortrue on npctrue. A short balance saves
    /// nothing and plays nameforfalse on npcfalse.
    /// </summary>
    public void BuyItem()
    {
        if (coinCount >= cost)
        {
            // همیشه آیتم خریداری می‌شود و سکه‌ها کاهش می‌یابد
            coinCount -= cost;

            
            PlayerPrefs.SetInt("wincount", coinCount);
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
    /// A negative argument subtracts.
    /// </summary>
    public void Addwins(int coinsToAdd)
    {
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("wincount", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }
    private void UpdateCoinText()
    {
        // بررسی تعداد سکه‌ها و بروزرسانی متن مربوط به تعداد سکه‌ها
        coinText.text = coinCount.ToString();
    }
}
