/*
 * Tracks a count stored under the PlayerPrefs key goldankala, reloading it each frame and showing
 * npc only while it is at least 1. KasrGoldan spends cost from the count and AddGoldan adds to it,
 * and both save the result.
 */
using UnityEngine;
using UnityEngine.UI;

public class goldankala : MonoBehaviour
{
    public string namefortrue;
    public string nameforfalse;

    public GameObject npc;
    public Text coinText;
    private int coinCount;
    public int cost = 10;


    void Update()
    {
        coinCount = PlayerPrefs.GetInt("goldankala", 0);

        // A negative stored value is reset to 0 and written back, though not flushed with Save.
        if (coinCount < 0)
        {
            coinCount = 0;
            PlayerPrefs.SetInt("goldankala", coinCount);
            UpdateCoinText();
        }

        UpdateCoinText();
        if (coinCount >= 1)
        {
            npc.SetActive(true);
        }
        else
        {
            npc.SetActive(false);
        }
        UpdateCoinText();
    }

    // تابع برای خرید آیتم از فروشگاه
    public void KasrGoldan()
    {
        // With cost 10, a count of 25 drops to 15, and a count of 9 stays unchanged.
        if (coinCount >= cost)
        {
            coinCount -= cost;
            // ذخیره تغییرات در PlayerPrefs
            PlayerPrefs.SetInt("goldankala", coinCount);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
        UpdateCoinText();
    }


    // تابع افزایش سکه
    public void AddGoldan(int coinsToAdd)
    {
        if (0 > coinCount)
        {
            coinCount = 1;
            return;
        }
        coinCount += coinsToAdd;
        // ذخیره تغییرات در PlayerPrefs
        PlayerPrefs.SetInt("goldankala", coinCount);
        PlayerPrefs.Save();

        UpdateCoinText();
        Debug.Log("تعداد سکه های شما افزایش یافت!");
    }

    // به روز رسانی متن نمایشگر سکه
    void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
