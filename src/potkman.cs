/*
 * Tracks a counter under the PlayerPrefs key "potkman", shows it in coinText and maps it onto four
 * pairs of objects, where each pair has one side shown and the other hidden. Start overwrites the
 * saved value with the inspector value kill, so the count resets whenever this component starts.
 * Update then rereads the key every frame and sets each pair by a threshold. usecard, buyy and
 * AddDie change the field and write it back so the next Update sees it.
 */
using UnityEngine;
using UnityEngine.UI;

public class potkman : MonoBehaviour
{
    public GameObject h1;
    public GameObject h1b;
    public GameObject h2;
    public GameObject h2b;
    public GameObject h3;
    public GameObject h3b;
    public GameObject h4;
    public GameObject h4b;
    public GameObject taslim;
    public GameObject a1;
    public GameObject buy;
    public string truee;
    public int kill;
    public string afzayesh;
    public Text coinText; // متن نمایش‌دهنده تعداد سکه‌ها
    public int coinCount; // تعداد سکه‌های کاربر
    public int cost = 10;

    void Start()
    {
        // مقدار دهی اولیه به coinCount
        coinCount = kill;
        // The value is saved before any Update runs, so the first frame reads kill rather than an
        // older stored value.
        PlayerPrefs.SetInt("potkman", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }
    public void Update()
    {
        coinCount = PlayerPrefs.GetInt("potkman", 0);

        UpdateCoinText();

        // The thresholds are checked independently. A count of 7 shows h1 and h2, and shows h3b
        // and h4b in place of h3 and h4.
        if (coinCount >=10)
        {
            h4.SetActive(true);
            h4b.SetActive(false);
        }
        else
        {
            h4.SetActive(false);
            h4b.SetActive(true);
        }
        if (coinCount >= 8)
        {
            h3.SetActive(true);
            h3b.SetActive(false);
        }
        else
        {
            h3.SetActive(false);
            h3b.SetActive(true);
        }
        if (coinCount >= 6)
        {
            h2.SetActive(true);
            h2b.SetActive(false);
        }
        else
        {
            h2.SetActive(false);
            h2b.SetActive(true);
        }
        if (coinCount >= 5)
        {
            h1.SetActive(true);
            h1b.SetActive(false);
        }
        else
        {
            // Below 5, taslim is switched on. Nothing here switches it off again if the count
            // later rises.
            h1.SetActive(false);
            h1b.SetActive(true);
            taslim.SetActive(true);
        }
    }
    public void usecard(int coinsuse)
    {
        // There is no lower bound, so the count can go negative, which Update shows as below every
        // threshold.
        coinCount -= coinsuse;
        // ذخیره سکه‌های جدید در PlayerPrefs
        PlayerPrefs.SetInt("potkman", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    /// <summary>
    /// Unlike the spending step, the write and save below run even when the count is too low,
    /// storing the unchanged value.
    /// </summary>
    public void buyy(int coinsuse)
    {
        if (coinCount >= coinsuse)
        {
            coinCount -= coinsuse;
            buy.GetComponent<Animator>().Play(truee);
            UpdateCoinText();
        }
        // ذخیره سکه‌های جدید در PlayerPrefs
        PlayerPrefs.SetInt("potkman", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();

    }
    /// <summary>
    /// Adds to the counter. For example, 4 plus 2 gives 6, which the next frame shows as h1 and h2
    /// on.
    /// </summary>
    public void AddDie(int coinsToAdd)
    {
        coinCount += coinsToAdd;
        // ذخیره سکه‌های جدید در PlayerPrefs
        PlayerPrefs.SetInt("potkman", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }


    // تابع برای به‌روزرسانی متن نمایش تعداد سکه‌ها
    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
