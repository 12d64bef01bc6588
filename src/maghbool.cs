using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The count under "maghbool" is reloaded every frame and clamped to 300.
/// </summary>
public class maghbool : MonoBehaviour
{
    public GameObject a1;
    public GameObject buy;
    public string truee;
    public string kahesh;
    public string afzayesh;
    public Text coinText;
    public int coinCount;
    public int cost = 10;

    private void Update()
    {
        // دریافت تعداد سکه ها از PlayerPrefs یا مقدار پیش فرض (0)
        coinCount = PlayerPrefs.GetInt("maghbool", 0);

        // به روز رسانی متن Text به تعداد سکه ها
        UpdateCoinText();
        // The capped value is written back, so every reader sees at most 300. Example: 340 becomes
        // 300 on the next frame.
        if (coinCount > 300)
        {
            coinCount = 300;
            PlayerPrefs.SetInt("maghbool", coinCount);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
    }

    /// <summary>
    /// No lower bound is applied here, unlike buyymaghbool.
    /// </summary>
    public void usecardmaghbool(int coinsuse)
    {
        // کم کردن تعداد سکه
        coinCount -= coinsuse;
        PlayerPrefs.SetInt("maghbool", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    /// <summary>
    /// Spends only when the count covers the amount. Otherwise nothing changes.
    /// </summary>
    public void buyymaghbool(int coinsuse)
    {
        // بررسی اپدیت سکه های کاربر
        // ( اگر تعداد سکه ها بیشتر است)
        if (coinCount >= coinsuse)
        {
            coinCount -= coinsuse;
            PlayerPrefs.SetInt("maghbool", coinCount);
            buy.GetComponent<Animator>().Play(truee);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
    }

    /// <summary>
    /// Can go above 300 until the next Update clamps it.
    /// </summary>
    public void Addmaghbool(int coinsToAdd)
    {
        // افزودن سکه 
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("maghbool", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    private void UpdateCoinText()
    {
        // به روز رسانی متن Text به تعداد سکه ها
        coinText.text = coinCount.ToString();
    }
}
