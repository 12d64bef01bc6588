/*
 * Shows the integer stored under the PlayerPrefs key "cup" in a UI text and keeps one of five
 * objects active according to that value's tier. Update reloads the value every frame. Changes
 * written and saved by usecard and AddCoins therefore appear on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class savecup : MonoBehaviour
{
    public int cost = 10;
    public GameObject a1;
    public GameObject a2;
    public GameObject a3;
    public GameObject a4;
    public GameObject a5;

    public string kahesh;
    public string afzayesh;

    public Text coinText; // اتصال Text برای نمایش سکه‌ها
    public int coinCount; // تعداد سکه‌های فعلی

    /// <summary>
    /// Later threshold blocks overwrite earlier ones, so the highest threshold met wins. A value of
    /// 200 passes 0, 49 and 149 and ends with only a3 active. A value of -5 matches only the first
    /// block, leaving a1.
    /// </summary>
    void Update()
    {
        // خواندن عدد فعلی از PlayerPrefs با کلید "cup"
        coinCount = PlayerPrefs.GetInt("cup", 0);

        // 🔥 بروزرسانی متن
        UpdateCoinText();

        // منطق تغییر فعال‌سازی بر اساس تعداد سکه‌ها
        if (coinCount <= 0)
        {
            a1.SetActive(true);
            a2.SetActive(false);
            a3.SetActive(false);
            a4.SetActive(false);
            a5.SetActive(false);
        }

        if (coinCount >= 0)
        {
            a1.SetActive(true);
            a2.SetActive(false);
            a3.SetActive(false);
            a4.SetActive(false);
            a5.SetActive(false);
        }
        if (coinCount >= 49)
        {
            a1.SetActive(false);
            a3.SetActive(false);
            a4.SetActive(false);
            a5.SetActive(false);
            a2.SetActive(true);
        }
        if (coinCount >= 149)
        {
            a3.SetActive(true);
            a2.SetActive(false);
            a1.SetActive(false);
            a4.SetActive(false);
            a5.SetActive(false);
        }
        if (coinCount >= 249)
        {
            a4.SetActive(true);
            a2.SetActive(false);
            a1.SetActive(false);
            a3.SetActive(false);
            a5.SetActive(false);
        }
        if (coinCount >= 349)
        {
            a5.SetActive(true);
            a2.SetActive(false);
            a1.SetActive(false);
            a4.SetActive(false);
            a3.SetActive(false);
        }
    }

    // --- استفاده از سکه ---
    public void usecard(int coinsuse)
    {
        // No lower bound is applied, so spending more than is held stores a negative count, which
        // Update then shows with a1.
        coinCount -= coinsuse;
        PlayerPrefs.SetInt("cup", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    // --- افزودن سکه ---
    public void AddCoins(int coinsToAdd)
    {
        // Saving immediately keeps the stored key in step, so the reload in the next Update does
        // not undo the addition.
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("cup", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    // --- آپدیت نمایش سکه روی UI ---
    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
