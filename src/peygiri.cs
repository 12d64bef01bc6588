using System;
using UnityEngine;
using UnityEngine.UI; // اضافه کردن کتابخانه UI

/// <summary>
/// Gives an away bonus of 10 coins when more than two hours have passed since the stored time, and
/// sells an item for a fixed coin cost.
/// </summary>
public class peygiri : MonoBehaviour
{
    public GameObject npctrue;
    public GameObject npcfalse;
    public string namefortrue;
    public string nameforfalse;
    public int cost = 10;
    public Text coinText; // متن نمایشگر تعداد سکه ها
    public Text reportText; // متن نمایشگر تعداد سکه های افزوده شده

    private int coinCount; // تعداد سکه ها

    private const string lastLoginTimeKey = "peygiritakhalof"; // کلید ذخیره زمان آخرین ورود

    void Start()
    {
        coinCount = PlayerPrefs.GetInt("emojishop", 0);
        UpdateCoinText();

        // بررسی زمان آخرین ورود و افزایش سکه در صورت عدم ورود بازیکن به بازی
        if (PlayerPrefs.HasKey(lastLoginTimeKey))
        {
            string lastLoginTimeString = PlayerPrefs.GetString(lastLoginTimeKey);
            // DateTime.Parse reads the saved string in the invariant culture in which ToString
            // wrote it, whatever the device culture.
            DateTime lastLoginTime = DateTime.Parse(lastLoginTimeString, System.Globalization.CultureInfo.InvariantCulture);
            TimeSpan elapsedTime = DateTime.Now - lastLoginTime;

            

            // اگر زمان گذشته بیشتر از 2 ساعت باشد، افزایش تعداد سکه به حساب بازی
            if ((int)elapsedTime.TotalHours > 2)
            {
                int coinsToAdd = 10; // تعداد سکه ای که می خواهید افزایش دهید
                AddCoins(coinsToAdd);
                reportText.text = $"{coinsToAdd}";

                // The "report" state must exist on npctrue's Animator.
                npctrue.GetComponent<Animator>().Play("report");

            }
        }

        SaveLastLoginTime();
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

    // تابع برای افزایش تعداد سکه ها
    public void AddCoins(int coinsToAdd)
    {
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("emojishop", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
        Debug.Log($"تعداد {coinsToAdd} سکه به حساب شما افزوده شد!");
    }

    // ذخیره زمان آخرین ورود به بازی
    public void SaveLastLoginTime()
    {
        // Start calls this on every launch, so the next bonus counts from this login.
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
