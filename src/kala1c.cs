/*
 * Keeps an item count under the PlayerPrefs key kala1c, reloaded each frame, with npc shown only
 * while the count is 1 or more. KasrKif removes cost items when enough are held and AddKif adds
 * items, and both save right away.
 */
using UnityEngine;
using UnityEngine.UI;

public class kala1c : MonoBehaviour
{
    public string namefortrue;
    public string nameforfalse;

    public GameObject npc;
    public Text coinText;
    private int coinCount;
    public int cost = 10;


    void Update()
    {
        coinCount = PlayerPrefs.GetInt("kala1c", 0);

        // A negative stored value is clamped to 0, in memory and in PlayerPrefs, before display.
        if (coinCount < 0)
        {
            coinCount = 0;
            PlayerPrefs.SetInt("kala1c", coinCount);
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
    public void KasrKif()
    {
        if (coinCount >= cost)
        {
            coinCount -= cost;
            // ذخیره تغییرات در PlayerPrefs
            PlayerPrefs.SetInt("kala1c", coinCount);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
    }

    // تابع افزایش سکه
    public void AddKif(int coinsToAdd)
    {
        // When the count is negative, the call sets it to 1 and returns without adding or saving.
        if (0 > coinCount)
        {
            coinCount = 1;
            return;
        }
        coinCount += coinsToAdd;
        // ذخیره تغییرات در PlayerPrefs
        PlayerPrefs.SetInt("kala1c", coinCount);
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
