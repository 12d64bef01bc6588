using System;
using UnityEngine;
using UnityEngine.UI; // اضافه کردن کتابخانه UI

/// <summary>
/// Gives coins for time away on each launch and stores the launch time under its own key.
/// </summary>
public class kidjob : MonoBehaviour
{
    public GameObject npctrue;
    public GameObject npcfalse;
    public string namefortrue;
    public string nameforfalse;
    public int cost = 10;
    public Text coinText; // متن نمایشگر تعداد سکه ها
    public Text reportText; // متن نمایشگر تعداد سکه های افزوده شده

    private int coinCount; // تعداد سکه ها

    private const string lastLoginTimeKey = "LastLoginTimeJobkid1"; // کلید ذخیره زمان آخرین ورود

    void Start()
    {
        coinCount = PlayerPrefs.GetInt("emojishop", 0);
        UpdateCoinText();

        if (PlayerPrefs.HasKey(lastLoginTimeKey))
        {
            string lastLoginTimeString = PlayerPrefs.GetString(lastLoginTimeKey);
            // Invariant-culture parsing, matching DateTime.Now.ToString in SaveLastLoginTime.
            DateTime lastLoginTime = DateTime.Parse(lastLoginTimeString, System.Globalization.CultureInfo.InvariantCulture);
            TimeSpan elapsedTime = DateTime.Now - lastLoginTime;
            // Truncated to whole hours. A negative elapsed time, from a clock set back, gives
            // nothing.
            int elapsedHours = (int)elapsedTime.TotalHours;

            // Check if elapsed time is less than or equal to 18 hours
            if (elapsedHours <= 18)
            {
                // Check if elapsed time is greater than 5 hours
                if (elapsedHours > 5)
                {
                    // Add 25 coins for each hour
                    int coinsToAdd = 25 * elapsedHours;
                    AddCoins(coinsToAdd);
                    reportText.text = $"{coinsToAdd}";
                    npctrue.GetComponent<Animator>().Play("report");
                }
                else if (elapsedHours > 0) // Check if at least 1 hour has passed
                {
                    // Add 100 coins for each hour
                    int coinsToAdd = 100 * elapsedHours;
                    AddCoins(coinsToAdd);
                    reportText.text = $"{coinsToAdd}";
                    npctrue.GetComponent<Animator>().Play("report");
                }
            }
        }

        // This always runs, so any absence of more than 18 hours pays nothing and resets the
        // clock.
        SaveLastLoginTime(); // Save current login time
    }
    // تابع برای خرید آیتم و افزایش یا کاهش امتیاز
    public void BuyItem()
    {
        // بررسی دارایی بازیکن
        if (coinCount >= cost)
        {
            // کاهش تعداد سکه ها در صورت واجد شرایط بودن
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
    public void AddCoins(int coinsToAdd)
    {
        // Shares the "emojishop" balance with bitc and peygiri.
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("emojishop", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
        Debug.Log($"تعداد {coinsToAdd} سکه به حساب شما افزوده شد!");
    }

    // ذخیره زمان آخرین ورود به بازی
    public void SaveLastLoginTime()
    {
        string currentTime = DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture);
        PlayerPrefs.SetString(lastLoginTimeKey, currentTime);
        PlayerPrefs.Save();
    }

    // تابع برای به روز رسانی متن نمایش تعداد سکه ها
    void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
