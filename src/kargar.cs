using UnityEngine;
using UnityEngine.UI;
using System;

public class kargar : MonoBehaviour
{
     public GameObject npctrue;
     public GameObject npcfalse;

    public string namefortrue;
    public string nameforfalse;
    public Text coinText;
    public Text reportText; // اشیاء متن برای نمایش پیغام در فاصله زمانی

    private int coinCount;
    public int cost = 10;

    // متغیر ذخیره زمان آخرین ورود به بازی
    private const string lastLoginTimeKey = "LastLoginTimeBank";

    void Start()
    {
        // بررسی زمان آخرین ورود و تنظیم سکه ها
        coinCount = PlayerPrefs.GetInt("emojishop", 0);
        UpdateCoinText();

        if (PlayerPrefs.HasKey(lastLoginTimeKey))
        {
            string lastLoginTime = PlayerPrefs.GetString(lastLoginTimeKey);
            // Parsed in the invariant culture, matching how SaveLastLoginTime writes it, so a
            // culture change between sessions still reads it.
            TimeSpan timeSinceLastLogin = DateTime.Now - DateTime.Parse(lastLoginTime, System.Globalization.CultureInfo.InvariantCulture);

            // Truncated toward zero: 5h59m counts as 5 hours.
            int hoursSinceLastLogin = (int)timeSinceLastLogin.TotalHours;

            // More than 15 hours away pays nothing at all.
            if (hoursSinceLastLogin <= 15)
            {
                // From 6 to 15 hours pays 10 per hour, e.g. 8h gives 80; 1 to 5 hours pays 40 per
                // hour, e.g. 5h gives 200, so a 5h absence pays more than 6h (60).
                if (hoursSinceLastLogin > 5)
                {
                    // افزودن سکه برای هر ساعت فاصله زمانی
                    int coinsToAdd = 10 * hoursSinceLastLogin;
                    // AddCoins saves at once, so the reward survives even if the app closes right
                    // after.
                    AddCoins(coinsToAdd);
                    reportText.text = string.Format("{0}", coinsToAdd);
                    npctrue.GetComponent<Animator>().Play("report");
                }
                else if (hoursSinceLastLogin > 0)
                {
                    // افزودن سکه برای هر ساعت فاصله زمانی
                    int coinsToAdd = 40 * hoursSinceLastLogin;
                    AddCoins(coinsToAdd);
                    reportText.text = string.Format("{0}", coinsToAdd);
                    npctrue.GetComponent<Animator>().Play("report");
                }
            }
        }
        // به روزرسانی زمان آخرین ورود به بازی
        SaveLastLoginTime();
    }



    // تابع برای خرید آیتم از فروشگاه
    public void BuyItem()
    {
        if (coinCount >= cost)
        {
            coinCount -= cost;
            // ذخیره تغییرات در PlayerPrefs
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

    // تابع افزایش سکه
    public void AddCoins(int coinsToAdd)
    {
        coinCount += coinsToAdd;
        // ذخیره تغییرات در PlayerPrefs
        PlayerPrefs.SetInt("emojishop", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
        Debug.Log(string.Format("تعداد {0} سکه به حساب شما افزوده شد!", coinsToAdd));
    }

    // تابع ذخیره زمان آخرین ورود به بازی
    public void SaveLastLoginTime()
    {
        // Local time in invariant-culture format, which must stay readable by the DateTime.Parse in
        // Start.
        string currentTime = DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture);
        PlayerPrefs.SetString(lastLoginTimeKey, currentTime);
        PlayerPrefs.Save();
    }

    // به روز رسانی متن نمایشگر سکه
    void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
