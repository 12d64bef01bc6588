/*
 * Mirrors an integer stored in PlayerPrefs under playerprefs1 onto a text label and toggles a1
 * against the threshold number, rereading the stored value every frame. Spend, buy and add methods
 * write the new value back and save at once, so any component sharing the key sees it on its next
 * Update.
 */
using UnityEngine;
using UnityEngine.UI;

public class add2 : MonoBehaviour
{
    public GameObject a1;
    public GameObject a2;
    public GameObject a3;
    public GameObject buy;

    public GameObject start;

    public string truee;

    public int number;

    public string kahesh;
    public string afzayesh;

    public Text coinText;
    public int coinCount;
    public string playerprefs1;
    public int cost = 10;

    void Update()
    {
        coinCount = PlayerPrefs.GetInt(playerprefs1, 0);
        UpdateCoinText();
        // a1 is hidden once the count reaches number; with number 5, a count of 4 shows it and 5
        // hides it.
        if (coinCount >= number)
        {
            a1.SetActive(false);
        }
        else
        {
            a1.SetActive(true);
        }
    }

    void CheckStatus()
    {
        coinCount = PlayerPrefs.GetInt(playerprefs1, 0);
        UpdateCoinText();

        if (coinCount == 1)
        {
            start.GetComponent<Animator>().Play("errorc");
        }
    }

    public void usecard(int coinsuse)
    {
        // No floor check here, unlike buyy: spending 5 from 2 stores -3.
        coinCount -= coinsuse;
        PlayerPrefs.SetInt(playerprefs1, coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    public void buyy(int coinsuse)
    {
        if (coinCount >= coinsuse)
        {
            coinCount -= coinsuse;
            PlayerPrefs.SetInt(playerprefs1, coinCount);
            buy.GetComponent<Animator>().Play(truee);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
    }

    public void AddScore(int coinsToAdd)
    {
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt(playerprefs1, coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
