using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shares the "maghbool" key with maghbool and clamps it the same way, so either script enforces
/// the 300 cap.
/// </summary>
public class maghboolreq : MonoBehaviour
{
    public GameObject a1;
    public GameObject buy;
    public string truee;
    public string kahesh;
    public string afzayesh;
    public Text coinText;
    public int coinCount;
    public int cost = 10;
    public int req;
    public GameObject reqq;
    public GameObject reqq2;

    private void Update()
    {
        // دریافت تعداد سکه ها از PlayerPrefs یا مقدار پیش فرض (0)
        coinCount = PlayerPrefs.GetInt("maghbool", 0);

        // به روز رسانی متن Text به تعداد سکه ها
        UpdateCoinText();
        if (coinCount > 300)
        {
            coinCount = 300;
            PlayerPrefs.SetInt("maghbool", coinCount);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
        // Below req, reqq shows. At req or above, reqq2 shows. Example: with req 100, a count of
        // 100 shows reqq2. A req above 300 is never met because of the clamp.
        if (coinCount < req)
        {
            reqq.SetActive(true);
            reqq2.SetActive(false);
        }
        else
        {
            reqq2.SetActive(true);
            reqq.SetActive(false);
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
