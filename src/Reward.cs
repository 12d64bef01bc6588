using UnityEngine;
using UnityEngine.UI;

public class reward : MonoBehaviour
{
    public int cost = 10; // هزینه آیتم
    public GameObject npctrue;
    public GameObject npcfalse;
    public string namefortrue;
    public string nameforfalse;

    public Text coinText; // متن نمایش سکه ها
    public Text reportText; // متن گزارش

    private int coinCount; // تعداد سکه های شما

    private const string lastLoginTimeKey = "LastLoginTimeDailyR";

    private void Start()
    {
        // Coins are kept under the "emojishop" key. A missing key reads as 0.
        coinCount = PlayerPrefs.GetInt("emojishop", 0); // دریافت تعداد سکه های ذخیره شده
        UpdateCoinText(); // بروزرسانی متن سکه ها

        if (PlayerPrefs.HasKey(lastLoginTimeKey))
        {
            string lastLoginTime = PlayerPrefs.GetString(lastLoginTimeKey);
            // The time was saved as local time text in the invariant culture and is read back with
            // Parse in the same culture.
            System.TimeSpan timeSinceLastLogin = System.DateTime.Now - System.DateTime.Parse(lastLoginTime, System.Globalization.CultureInfo.InvariantCulture);
            // The cast truncates, so 4 hours 59 minutes counts as 4 and fails the check. At least
            // 5 whole hours are needed.
            int hoursSinceLastLogin = (int)timeSinceLastLogin.TotalHours;

            if (hoursSinceLastLogin > 4)
            {
                npctrue.GetComponent<Animator>().Play("rew");
                // در حال حاضر توانایی رسیدن به این بخش وجود دارد
            }
        }

        // ذخیره زمان ورود به بازی را در هر شروع به بازی بروزرسانی می کنیم
        SaveLastLoginTime();
    }

    public void BuyItem()
    {
        // Coins are deducted only when there are enough, so buying never takes the count below
        // zero. With cost 10 and 25 coins, 15 remain.
        if (coinCount >= cost)
        {
            coinCount -= cost; // کسر هزینه آیتم از تعداد سکه ها
            PlayerPrefs.SetInt("emojishop", coinCount); // ذخیره تعداد سکه های جدید
            // Saving at once keeps the new count if the game quits right after.
            PlayerPrefs.Save();
            UpdateCoinText(); // بروزرسانی متن سکه ها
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
        coinCount += coinsToAdd; // اضافه کردن تعداد سکه ها
        PlayerPrefs.SetInt("emojishop", coinCount); // ذخیره تعداد سکه های جدید
        PlayerPrefs.Save();
        UpdateCoinText(); // بروزرسانی متن سکه ها
        Debug.Log("تعداد " + coinsToAdd + " سکه به حساب شما افزوده شد!");
    }

    public void SaveLastLoginTime()
    {
        string currentTime = System.DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture);
        PlayerPrefs.SetString(lastLoginTimeKey, currentTime);
        PlayerPrefs.Save();
    }

    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString(); // به‌روز رسانی متن نمایش سکه‌ها
    }
}
