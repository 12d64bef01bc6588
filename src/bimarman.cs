using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The count under "salamatiii" is reloaded every frame, so changes made by other scripts show at
/// once.
/// </summary>
public class bimarman : MonoBehaviour
{
    public GameObject a1;
    public GameObject buy;
    public string truee;
    public string kahesh;
    public string afzayesh;
    public Text coinText;
    public int coinCount;
    public int cost = 10;
    public int numb;

    private void Update()
    {
        // دریافت تعداد سکه ها از PlayerPrefs یا مقدار پیش فرض (0)
        coinCount = PlayerPrefs.GetInt("salamatiii", 0);

        // به روز رسانی متن Text به تعداد سکه ها
        UpdateCoinText();

        // a1 shows while the count is at or below numb. Example: with numb 20, a count of 20 still
        // shows it.
        if(coinCount <= numb) {
            a1.SetActive(true);
        } else {
            a1.SetActive(false);
        }
    }

    /// <summary>
    /// No lower bound is applied here, unlike buyy.
    /// </summary>
    public void useSALAMATI(int coinsuse)
    {
        // کم کردن تعداد سکه
        coinCount -= coinsuse;
        PlayerPrefs.SetInt("salamatiii", coinCount);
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
            PlayerPrefs.SetInt("salamatiii", coinCount);
            buy.GetComponent<Animator>().Play(truee);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
    }

    public void AddSALAMATI(int coinsToAdd)
    {
        // افزودن سکه 
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("salamatiii", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    private void UpdateCoinText()
    {
        // به روز رسانی متن Text به تعداد سکه ها
        coinText.text = coinCount.ToString();
    }
}
