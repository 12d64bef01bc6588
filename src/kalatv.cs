/*
 * Mirrors an item count saved under the PlayerPrefs key tvkala. Each frame reloads it, clamps
 * negatives to 0 and turns npc on when the count is at least 1. KasrTV subtracts cost when
 * affordable and AddTV adds, and each saves and refreshes coinText.
 */
using UnityEngine;
using UnityEngine.UI;

public class kalatv : MonoBehaviour
{
    public string namefortrue;
    public string nameforfalse;

    public GameObject npc;
    public Text coinText;
    private int coinCount;
    public int cost = 10;


    void Update()
    {
        coinCount = PlayerPrefs.GetInt("tvkala", 0);

        if (coinCount < 0)
        {
            coinCount = 0;
            PlayerPrefs.SetInt("tvkala", coinCount);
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
    public void KasrTV()
    {
        // If fewer than cost are held, nothing is subtracted or saved.
        if (coinCount >= cost)
        {
            coinCount -= cost;
            // ذخیره تغییرات در PlayerPrefs
            PlayerPrefs.SetInt("tvkala", coinCount);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
    }

    // تابع افزایش سکه
    public void AddTV(int coinsToAdd)
    {
        // A negative count becomes 1, and the amount is neither added nor saved.
        if (0 > coinCount)
        {
            coinCount = 1;
            return;
        }
        coinCount += coinsToAdd;
        // ذخیره تغییرات در PlayerPrefs
        PlayerPrefs.SetInt("tvkala", coinCount);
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
