using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps the coin balance under the "CoinCount" key and plays "addh" on start when at least an hour
/// has passed since the stored last login.
/// </summary>
public class timeheart : MonoBehaviour

 {
    public GameObject npctrue;
    public GameObject npcfalse;
    public string namefortrue;
    public string nameforfalse;
    public Text coinText;
    public Text reportText;
    private int coinCount;
    private const string lastLoginTimeKey = "LastLoginTime";
    public int cost = 10;

    private void Start()
    {
        // دریافت تعداد سکه ها از PlayerPrefs یا مقدار پیش فرض (0)
        coinCount = PlayerPrefs.GetInt("CoinCount", 0);

        // به روز رسانی متن Text به تعداد سکه ها
        UpdateCoinText();

        // بررسی زمان اخرین ورود کاربر
        if (PlayerPrefs.HasKey(lastLoginTimeKey))
        {
            string lastLoginTime = PlayerPrefs.GetString(lastLoginTimeKey);
            // Reads back the text written by SaveLastLoginTime, so both sides must keep the same
            // date format.
            System.DateTime lastLogin = System.DateTime.Parse(lastLoginTime, System.Globalization.CultureInfo.InvariantCulture);
            System.TimeSpan timeSinceLastLogin = System.DateTime.Now - lastLogin;

            // Example: a last login 90 minutes ago gives 1.5 hours, so "addh" plays. The current
            // time is then saved as the new last login.
            if (timeSinceLastLogin.TotalHours >= 1)
            {
                npctrue.GetComponent<Animator>().Play("addh");
            }
        }

        // زمان جاری به عنوان زمان اخرین ورود ذخیره می شود
        SaveLastLoginTime();
    }

    /// <summary>
    /// A balance equal to cost is enough and leaves zero. Otherwise nothing is spent and the
    /// failure animation plays.
    /// </summary>
    public void BuyItem()
    {
        // بررسی اپدیت سکه های کاربر
        if (cost <= coinCount)
        {
            // خرید آیتم
            coinCount -= cost;
            PlayerPrefs.SetInt("CoinCount", coinCount);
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
    /// No bound is applied, so a negative amount lowers the balance.
    /// </summary>
    public void AddCoins(int coinsToAdd)
    {
        // افزودن سکه 
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("CoinCount", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    public void SaveLastLoginTime()
    {
        // ذخیره زمان ورود کاربر به عنوان اخرین زمان ورود
        string currentTime = System.DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture);
        PlayerPrefs.SetString(lastLoginTimeKey, currentTime);
        PlayerPrefs.Save();
    }

    private void UpdateCoinText()
    {
        // به روز رسانی متن Text به تعداد سکه ها
        coinText.text = coinCount.ToString();
    }
}
