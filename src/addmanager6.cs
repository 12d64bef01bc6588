/*
 * Shows a1 once the count stored under playerprefs1 reaches number, refreshing the label from
 * PlayerPrefs every frame. Besides spend, buy and add it can reset the stored count to zero, and
 * each write is saved at once.
 */
using UnityEngine;
using UnityEngine.UI;
public class addmanager6 : MonoBehaviour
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
        // Unlike the counters that hide a1 at the threshold, this one reveals it: with number 3,
        // counts of 3 and up show a1.
        if (coinCount >= number)
        {
            a1.SetActive(true);
        }
        else
        {
            a1.SetActive(false);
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

    public void zeroooooooooo()
    {
        // Resetting overwrites the stored value, so Update on any component reading this key sees
        // 0 from the next frame.
        coinCount = 0;
        PlayerPrefs.SetInt(playerprefs1, coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    public void buyy(int coinsuse)
    {
        // When coinsuse exceeds the balance nothing changes and truee is not played.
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
