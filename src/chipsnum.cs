using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The chip count under "chipsnumb" is reloaded every frame, so changes made elsewhere show at
/// once.
/// </summary>
public class chipsnum : MonoBehaviour
{
    public GameObject a1;
    public GameObject buy;
    public string truee;
    public string kahesh;
    public string afzayesh;
    public Text coinText;
    public int coinCount;
    public int cost = 10;
    public GameObject m1;
    public GameObject m2;

    private void Update()
    {
        // دریافت تعداد سکه ها از PlayerPrefs یا مقدار پیش فرض (0)
        coinCount = PlayerPrefs.GetInt("chipsnumb", 0);

        // به روز رسانی متن Text به تعداد سکه ها
        UpdateCoinText();

        // At 50 or more, m2 replaces m1. A count of 49 still shows m1.
        if (coinCount >= 50) {
            m2.SetActive(true);
            m1.SetActive(false);
        } else {
            m2.SetActive(false);
            m1.SetActive(true);
        }
    }

    /// <summary>
    /// No lower bound is applied here, unlike buyy.
    /// </summary>
    public void usecard(int coinsuse)
    {
        // کم کردن تعداد سکه
        coinCount -= coinsuse;
        PlayerPrefs.SetInt("chipsnumb", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    /// <summary>
    /// Spends only when the count covers the amount. Otherwise nothing changes and no animation
    /// plays.
    /// </summary>
    public void buyy(int coinsuse)
    {
        // بررسی اپدیت سکه های کاربر
        // ( اگر تعداد سکه ها بیشتر است)
        if (coinCount >= coinsuse)
        {
            coinCount -= coinsuse;
            PlayerPrefs.SetInt("chipsnumb", coinCount);
            buy.GetComponent<Animator>().Play(truee);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
    }

    /// <summary>
    /// No bound is applied, so a negative amount lowers the count.
    /// </summary>
    public void AddChips(int coinsToAdd)
    {
        // افزودن سکه 
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("chipsnumb", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    private void UpdateCoinText()
    {
        // به روز رسانی متن Text به تعداد سکه ها
        coinText.text = coinCount.ToString();
    }
}
