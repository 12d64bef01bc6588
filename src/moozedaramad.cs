using UnityEngine;
using UnityEngine.UI;
using System;

public class moozedaramad : MonoBehaviour
{
    public int cost = 10;
    public GameObject a1;
    public GameObject npctrue;
    public GameObject npcfalse;
    public string namefortrue;
    public string nameforfalse;
    public Text coinText;
    
    public Text reportText;
    private int coinCount;

    /// <summary>
    /// Stores the time of the last visit as a string in the invariant culture.
    /// </summary>
    private const string lastLoginTimeKey = "mozelogintime";

    void Start()
    {
        coinCount = PlayerPrefs.GetInt("emojishop", 0);
        UpdateCoinText();

        // بازیابی زمان آخرین ورود
        if (PlayerPrefs.HasKey(lastLoginTimeKey))
        {
            string lastLoginTimeString = PlayerPrefs.GetString(lastLoginTimeKey);
            // Parse reads the saved time in the invariant culture it was written in, so only a bad
            // value throws here.
            DateTime lastLoginTime = DateTime.Parse(lastLoginTimeString, System.Globalization.CultureInfo.InvariantCulture);
            TimeSpan timeDifference = DateTime.Now - lastLoginTime;

            // Example: if the last visit was 90 minutes ago, a1 shows; if it was 30 minutes ago,
            // a1 is hidden.
            if (timeDifference.TotalHours >= 1)
            {
                a1.SetActive(true);
                
            }
            else
            {
                a1.SetActive(false);
            }
        }

        // ذخیره زمان جاری به عنوان آخرین ورود
        SaveLastLoginTime();
    }

    public void BuyItem()
    {
        // Not having enough coins plays the failure animation instead; the count is left
        // unchanged.
        if (coinCount >= cost)
        {
            coinCount -= cost;
            PlayerPrefs.SetInt("emojishop", coinCount);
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
    /// No upper limit is checked, so a very large total can overflow the int.
    /// </summary>
    public void AddCoins(int coinsToAdd)
    {
        coinCount = coinCount + coinsToAdd;
        PlayerPrefs.SetInt("emojishop", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
        Debug.Log("تعداد " + coinsToAdd + " سکه به حساب شما افزوده شد!");
    }

    public void SaveLastLoginTime()
    {
        string currentTime = DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture);
        PlayerPrefs.SetString(lastLoginTimeKey, currentTime);
        PlayerPrefs.Save();
    }

    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
