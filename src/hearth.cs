using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps the lives count under the key "heartsaveee" and switches the error and play panels on
/// whether that count is above zero.
/// </summary>
public class hearth : MonoBehaviour
{
    public GameObject a1;
    public GameObject buy;
    public GameObject error;
    public GameObject play;
    public string truee;
    public string kahesh;
    public string afzayesh;
    public Text coinText; // متن نمایش‌دهنده تعداد سکه‌ها
    public int coinCount; // تعداد سکه‌های کاربر
    public int cost = 10;

    void Start()
    {
        // مقدار دهی اولیه به coinCount
        coinCount = PlayerPrefs.GetInt("heartsaveee", 99999);
        // A first run starts at 99999 lives; later scene loads keep the saved count.
        PlayerPrefs.SetInt("heartsaveee", coinCount);
        UpdateCoinText();
    }

    void Update()
    {
        // The stored value is read again every frame, so any change written to "heartsaveee" by
        // another component shows up on the next frame.
        coinCount = PlayerPrefs.GetInt("heartsaveee", 0);

        UpdateCoinText();

        // A count of zero or below shows the error panel and hides the play panel.
        if (coinCount <= 0)
        {
            error.SetActive(true);
            play.SetActive(false);
        }
        else
        {
            error.SetActive(false);
            play.SetActive(true);
        }
    }
    public void useHeart(int coinsuse)
    {
        coinCount -= coinsuse;
        // ذخیره سکه‌های جدید در PlayerPrefs
        PlayerPrefs.SetInt("heartsaveee", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    public void buyyHeart(int coinsuse)
    {
        // A purchase goes through only when the count covers the full cost; otherwise nothing is
        // saved and no animation plays.
        if (coinCount >= coinsuse)
        {
            coinCount -= coinsuse;
            // ذخیره سکه‌های جدید در PlayerPrefs
            PlayerPrefs.SetInt("heartsaveee", coinCount);
            buy.GetComponent<Animator>().Play(truee);
            PlayerPrefs.Save();
            UpdateCoinText();
        }

    }
    public void AddHeart(int coinsToAdd)
    {
        coinCount += coinsToAdd;
        // ذخیره سکه‌های جدید در PlayerPrefs
        PlayerPrefs.SetInt("heartsaveee", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }


    // تابع برای به‌روزرسانی متن نمایش تعداد سکه‌ها
    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
