/*
 * Keeps a saved count under the "gamenumber" key, shows it in coinText and swaps m1 for m2 once it
 * reaches 30. Update reloads the count from PlayerPrefs every frame, so the methods below save
 * each change there. A change that is not saved would be replaced on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class gamenum : MonoBehaviour
{
    public GameObject a1;
    public GameObject buy;
    public string truee;
    public string kahesh;
    public string afzayesh;
    public int cost = 10;

    public Text coinText;

    public int coinCount = 0;


    public GameObject m1;
    public GameObject m2;


    void Update()
    {
        // بارگذاری مقدار سکه‌ها از PlayerPrefs
        coinCount = PlayerPrefs.GetInt("gamenumber", 0);
        UpdateCoinText();


        // At 30 or more m2 shows instead of m1; 29 keeps m1.
        if (coinCount >= 30)
        {
            m2.SetActive(true);
            m1.SetActive(false);
        }
        else
        {
            m2.SetActive(false);
            m1.SetActive(true);
        }

    }

    /// <summary>
    /// Takes coinsuse off with no balance check: 5 minus 8 saves -3, which Update then shows.
    /// </summary>
    public void usecard(int coinsuse)
    {
        coinCount -= coinsuse;
        PlayerPrefs.SetInt("gamenumber", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();

    }
    public void buyy(int coinsuse)
    {
        if (coinCount >= coinsuse)
        {
            coinCount -= coinsuse;
            PlayerPrefs.SetInt("gamenumber", coinCount);
            buy.GetComponent<Animator>().Play(truee);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
    }
    public void AddGame(int coinsToAdd)
    {

        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("gamenumber", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();

    }

    // به‌روزرسانی متن نمایشگر سکه‌ها
    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
