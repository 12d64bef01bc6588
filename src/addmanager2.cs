/*
 * Reads the count stored under playerprefs1 every frame and reveals up to four pairs of objects,
 * one pair per unit, so with a count of k the pairs a1 through ak are active. The same spend, buy
 * and add methods as the other counters persist each change with an immediate save.
 */
using UnityEngine;
using UnityEngine.UI;
public class addmanager2 : MonoBehaviour
{
    public GameObject a1;
    public GameObject a1b;

    public GameObject a2;
    public GameObject a2b;

    public GameObject a3;
    public GameObject a3b;

    public GameObject a4;
    public GameObject a4b;

    public GameObject buy;

    public GameObject start;

    public string truee;
    public string kahesh;
    public string afzayesh;

    public Text coinText;
    public int coinCount;
    public string playerprefs1;
    public int cost = 10;
    void Update()
    {
        coinCount = PlayerPrefs.GetInt(playerprefs1, 0);
        // The threshold blocks below run in order and each later one overrides the ones before, so
        // only the last write to each object decides its state; intermediate toggles still fire
        // OnEnable and OnDisable on their components.
        UpdateCoinText(); if (coinCount >= 4)
        {
            a1.SetActive(true);
            a1b.SetActive(true);


            a2.SetActive(true);
            a2b.SetActive(true);


            a3.SetActive(true);
            a3b.SetActive(true);

            a4.SetActive(true);
            a4b.SetActive(true);
        }
        else
        {
            a1.SetActive(false);
            a1b.SetActive(false);


            a2.SetActive(false);
            a2b.SetActive(false);


            a3.SetActive(false);
            a3b.SetActive(false);

            a4.SetActive(false);
            a4b.SetActive(false);
        }
        // Count 3 trace: the block above turned everything off, this one turns a1 to a3 back on
        // and leaves a4 off, and the next two blocks only re-enable a1 and a2.
        if (coinCount >= 3)
        {
            a1.SetActive(true);
            a1b.SetActive(true);

            a2.SetActive(true);
            a2b.SetActive(true);

            a3.SetActive(true);
            a3b.SetActive(true);
        }
        else
        {
            a1.SetActive(false);
            a1b.SetActive(false);


            a2.SetActive(false);
            a2b.SetActive(false);


            a3.SetActive(false);
            a3b.SetActive(false);

            a4.SetActive(false);
            a4b.SetActive(false);
        }
        // Count 4 keeps a4 on because neither this branch nor the one below touches a4 on its true
        // side.
        if (coinCount >= 2)
        {
            a1.SetActive(true);
            a1b.SetActive(true);


            a2.SetActive(true);
            a2b.SetActive(true);
        }
        else
        {
            a1.SetActive(false);
            a1b.SetActive(false);


            a2.SetActive(false);
            a2b.SetActive(false);


            a3.SetActive(false);
            a3b.SetActive(false);

            a4.SetActive(false);
            a4b.SetActive(false);
        }
        // Count 1 ends here with only the a1 pair active; any count below 1, negatives included,
        // switches all four pairs off in the else branch.
        if (coinCount >= 1)
        {
            a1.SetActive(true);
            a1b.SetActive(true);
        }
        else
        {
            a1.SetActive(false);
            a1b.SetActive(false);


            a2.SetActive(false);
            a2b.SetActive(false);


            a3.SetActive(false);
            a3b.SetActive(false);

            a4.SetActive(false);
            a4b.SetActive(false);
        }
        // Zero is already fully handled by the else branch above, so this block repeats the same
        // result.
        if (coinCount == 0)
        {
            a1.SetActive(false);
            a1b.SetActive(false);


            a2.SetActive(false);
            a2b.SetActive(false);


            a3.SetActive(false);
            a3b.SetActive(false);

            a4.SetActive(false);
            a4b.SetActive(false);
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
