/*
 * Keeps a life count under the PlayerPrefs key "heartsaveee", shows it in coinText and switches
 * between the error and play objects. Update rereads the saved count every frame, so the stored
 * value is what drives the display, not the field. useHeart, buyyHeart and AddHeart each change
 * the field, write it back and save at once, so the next frame reads the new number.
 */
using UnityEngine;
using UnityEngine.UI;

public class heartsave : MonoBehaviour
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

    void Update()
    {
        // A missing key reads as 0 here, which brings up the error object and hides play.
        coinCount = PlayerPrefs.GetInt("heartsaveee", 0);

        UpdateCoinText();

        // Zero and negative counts both count as out of lives.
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
    /// <summary>
    /// There is no lower bound. With 1 saved and coinsuse 3, the stored count becomes -2, and
    /// Update still treats that as out of lives.
    /// </summary>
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
        // Spends only when the count covers the price. For example, 5 against a price of 10 leaves
        // the count unchanged and plays no animation.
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
