/*
 * Tracks a saved count under "sekeofgholack", capped at 5000, and swaps kam for cleam when the cap
 * is reached. Update reloads the count every frame, so each method below writes its change to
 * PlayerPrefs at once.
 */
using UnityEngine;
using UnityEngine.UI;

public class gholackseke : MonoBehaviour
{
    public GameObject a1;
    public GameObject buy;
    public string truee;
    public string kahesh;
    public string afzayesh;
    public int cost = 10;

    public Text coinText;

    public int coinCount = 0;
    public GameObject kam;

    public GameObject cleam;

    void Update()
    {
        // بارگذاری مقدار سکه‌ها از PlayerPrefs
        coinCount = PlayerPrefs.GetInt("sekeofgholack", 0);
        UpdateCoinText();
        // The cap is applied here, not in the add method. AddsekeGholack(300) on 4900 saves 5200,
        // and the next frame cuts it to 5000, saves that and shows cleam.
        if (coinCount >= 5000)
        {
            coinCount = 5000;

            cleam.SetActive(true);
            kam.SetActive(false);
            PlayerPrefs.SetInt("sekeofgholack", coinCount);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
        else
        {
            cleam.SetActive(false);
            kam.SetActive(true);
        }

    }

    /// <summary>
    /// No balance check here, unlike buyy; the count may go below zero.
    /// </summary>
    public void UseGholack(int coinsuse)
    {
        coinCount -= coinsuse;
        PlayerPrefs.SetInt("sekeofgholack", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();

    }
    public void buyy(int coinsuse)
    {
        if (coinCount >= coinsuse)
        {
            coinCount -= coinsuse;
            PlayerPrefs.SetInt("sekeofgholack", coinCount);
            buy.GetComponent<Animator>().Play(truee);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
    }
    public void AddsekeGholack(int coinsToAdd)
    {

        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("sekeofgholack", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();

    }

    // به‌روزرسانی متن نمایشگر سکه‌ها
    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
