/*
 * Tracks a count stored in PlayerPrefs, shows it in a UI Text and plays animations on a1 and buy
 * when it reaches zero or below. Update reloads the count from PlayerPrefs every frame, so a
 * change lasts only once it has been stored. usehp, the two random damage methods, buyy and
 * Addseke each change coinCount and write it back under the same key.
 */
using UnityEngine;
using UnityEngine.UI;

public class selfhpsaver : MonoBehaviour
{
    public GameObject a1;
    public GameObject buy;
    public string truee;
    public string kahesh;
    public string afzayesh;

    private int randNum;

    public Text coinText;
    public int coinCount;

    void Update()
    {
        coinCount = PlayerPrefs.GetInt("selfhpsaver", 0);
        UpdateCoinText();
        // The clamp to 0 is only in memory, so the stored value stays negative until a method
        // writes again. Play is called on both Animators every frame while the count is at or
        // below 0.
        if (coinCount <= 0)
        {
            coinCount = 0;
            UpdateCoinText();
            buy.GetComponent<Animator>().Play("losh");
            a1.GetComponent<Animator>().Play("loser");
        }
    }

    public void usehp(int coinsuse)
    {
        coinCount -= coinsuse;
        UpdateCoinText();
        PlayerPrefs.SetInt("selfhpsaver", coinCount);
    }

    public void randomdamgesabz()
    {
        // Random.Range with ints excludes the upper bound, so randNum is 1 to 5. For example, a
        // roll of 4 takes 16, turning 20 into 4.
        randNum = Random.Range(1, 6);

        if (randNum == 1)
        {
            coinCount -= 7;
        }

        else if (randNum == 2)
        {
            coinCount -= 11;
        }

        else if (randNum == 3)
        {
            coinCount -= 3;
        }

        else if (randNum == 4)
        {
            coinCount -= 16;
        }

        // One chain, so each roll loses only its own amount; the else takes no roll from 1 to 5.
        else if (randNum == 5)
        {
            coinCount -= 6;
        }
        else
        {
            coinCount -= 2;
        }
        UpdateCoinText();
        // No floor is applied here, so the count can be stored below 0. Update then shows 0 and
        // plays the animations.
        PlayerPrefs.SetInt("selfhpsaver", coinCount);
    }

    public void randomdamgesabz2()
    {
        randNum = Random.Range(1, 6);

        if (randNum == 1)
        {
            coinCount -= 9;
        }

        else if (randNum == 2)
        {
            coinCount -= 14;
        }

        else if (randNum == 3)
        {
            coinCount -= 7;
        }

        else if (randNum == 4)
        {
            coinCount -= 17;
        }

        // As in randomdamgesabz, each roll loses only its own amount.
        else if (randNum == 5)
        {
            coinCount -= 9;
        }
        else
        {
            coinCount -= 3;
        }
        UpdateCoinText();
        PlayerPrefs.SetInt("selfhpsaver", coinCount);
    }

    public void buyy(int coinsuse)
    {
        // Buys only when the count covers the cost; otherwise nothing changes and no animation
        // plays.
        if (coinCount >= coinsuse)
        {
            coinCount -= coinsuse;
            PlayerPrefs.SetInt("selfhpsaver", coinCount);
            buy.GetComponent<Animator>().Play(truee);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
    }

    public int cost = 10;

    public void Addseke(int coinsToAdd)
    {
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("selfhpsaver", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
