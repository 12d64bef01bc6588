/*
 * Treats the count under playerprefs1 as a value capped at 100, swapping a1 and a2 around the
 * 50/51 boundary and playing the die animation on a3 at 30 or below. The cap is enforced in Update
 * by writing 100 back to PlayerPrefs, so an AddCoins overshoot is stored briefly before being
 * clamped.
 */
using UnityEngine;
using UnityEngine.UI;
public class addmanager4 : MonoBehaviour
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
        // For integers the else-if always holds when this test fails, so 51 and up shows a1 and 50
        // and below shows a2.
        if (coinCount >= 51)
        {
            a1.SetActive(true);
            a2.SetActive(false);

            
        }
        else if (coinCount <= 50)
        {
            a1.SetActive(false);
            a2.SetActive(true);
           
        }
        if (coinCount <= 30)
        {
            a3.GetComponent<Animator>().Play("die");
        }
        // Clamping comes after the checks above: at 120, a1 is shown this frame and the stored
        // value becomes 100, with the label refreshed to match.
        if (coinCount >= 100)
        {
            coinCount = 100;
            PlayerPrefs.SetInt(playerprefs1, coinCount);
            PlayerPrefs.Save();
            UpdateCoinText();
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
