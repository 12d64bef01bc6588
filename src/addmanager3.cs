/*
 * Shows a1 while the count stored under playerprefs1 is below number and plays the off animation
 * on a2 once it drops to zero or lower, checking both every frame. Its spend, buy and add methods
 * persist changes to the same key.
 */
using UnityEngine;
using UnityEngine.UI;
public class addmanager3 : MonoBehaviour
{
    public GameObject a1;
    public GameObject a2;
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
        // The inverse of the usual threshold: with number 3, counts 0 to 2 show a1 and 3 hides it.
        if (coinCount < number)
        {
            a1.SetActive(true);
        }
        else
        {
            a1.SetActive(false);
        }
        // Play is issued every frame while the count stays at or below zero, not just once on
        // reaching it.
        if (coinCount <= 0)
        {
            a2.GetComponent<Animator>().Play("off");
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

    public void AddCoins(int coinsToAdd)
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
