using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// Spends coins from the shared "emojishop" balance and plays a return animation after more than 13
/// whole hours away.
/// </summary>
public class exchange : MonoBehaviour
{
    public GameObject npctrue;
    public GameObject npcfalse;

    public int cost = 10;

    public string namefortrue;
    public string nameforfalse;
    public Text coinText;
    public Text reportText;

    private int coinCount = 0;

    private const string lastLoginTimeKey = "LastLoginTimegembot";

    void Start()
    {
        // بارگذاری مقدار سکه‌ها از PlayerPrefs
        coinCount = PlayerPrefs.GetInt("emojishop", 0);
        UpdateCoinText();
        if (PlayerPrefs.HasKey(lastLoginTimeKey))
        {
            string lastLoginTimeString = PlayerPrefs.GetString(lastLoginTimeKey);
            // DateTime.Parse reads the text written by DateTime.Now.ToString in the invariant
            // culture, so a culture change between launches does not stop Start before the login
            // time is saved.
            DateTime lastLoginTime = DateTime.Parse(lastLoginTimeString, System.Globalization.CultureInfo.InvariantCulture);
            TimeSpan timeSinceLastLogin = DateTime.Now - lastLoginTime;
            // Casting to int truncates, so 13 hours 59 minutes counts as 13 and does not pass the
            // check below; the animation needs at least 14 whole hours.
            int hoursSinceLastLogin = (int)timeSinceLastLogin.TotalHours;

            if (hoursSinceLastLogin > 13)
            {

                npctrue.GetComponent<Animator>().Play("exch");


            }
        }
        // The login time is overwritten on every Start, so the gap is always measured from the
        // previous launch, not from the last reward.
        SaveLastLoginTime();
    }

    // این تابع به عنوان Action برای خرید آیتم استفاده می‌شود
    public void BuyItem()
    {

        // Buying needs a balance of at least cost, so the balance never goes below zero here.
        if (coinCount >= cost)
        {
            // کاهش سکه‌ها
            coinCount -= cost;
            // ذخیره مقدار جدید سکه‌ها در PlayerPrefs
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

    // این تابع به عنوان Action برای افزودن سکه‌ها استفاده می‌شود
    public void AddCoins(int coinsToAdd)
    {
        // افزودن سکه‌ها
        coinCount += coinsToAdd;
        // ذخیره مقدار جدید سکه‌ها در PlayerPrefs
        PlayerPrefs.SetInt("emojishop", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
        Debug.Log("تعداد " + coinsToAdd + " سکه به حساب شما افزوده شد!");
    }
    public void SaveLastLoginTime()
    {
        string lastLoginTimeString = DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture);
        PlayerPrefs.SetString(lastLoginTimeKey, lastLoginTimeString);
        PlayerPrefs.Save();
    }
    // به‌روزرسانی متن نمایشگر سکه‌ها
    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
