/*
 * Reads the "emojishop" count, the same key exchange keeps, every frame and shows thenpc only
 * while the count is at least number. Its methods change the count and save it at once, since
 * Update would otherwise reload the old value.
 */
using UnityEngine;
using UnityEngine.UI;

public class ifcoin : MonoBehaviour
{
    public GameObject a1;
    public GameObject buy;
    public GameObject thenpc;
    public string truee;
    public string kahesh;
    public string afzayesh;
    public int cost = 10;

    public Text coinText;

    public int coinCount = 0;

    public int number;

    void Update()
    {
        // بارگذاری مقدار سکه‌ها از PlayerPrefs
        coinCount = PlayerPrefs.GetInt("emojishop", 0);
        UpdateCoinText();


        // With number 50, a count of 49 hides thenpc and 50 shows it. A number of 0 or less keeps
        // it shown for any count of zero or more.
        if (coinCount >= number)
        {
            thenpc.SetActive(true);

        }
        else
        {
            thenpc.SetActive(false);
        }

    }

    public void usecard(int coinsuse)
    {
        coinCount -= coinsuse;
        PlayerPrefs.SetInt("emojishop", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();

    }
    /// <summary>
    /// Resetting to 0 hides thenpc from the next frame on, unless number is 0 or less.
    /// </summary>
    public void zerooo()
    {
        coinCount = 0;
        PlayerPrefs.SetInt("emojishop", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }
    public void buyy(int coinsuse)
    {
        if (coinCount >= coinsuse)
        {
            coinCount -= coinsuse;
            PlayerPrefs.SetInt("emojishop", coinCount);
            buy.GetComponent<Animator>().Play(truee);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
    }
    public void Addseke(int coinsToAdd)
    {

        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("emojishop", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();

    }

    // به‌روزرسانی متن نمایشگر سکه‌ها
    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }

}
