/*
 * Reads the count stored under playerprefs1 once in Start and plays one of several Animator states
 * on three NPC objects according to the band the count falls in; Update afterwards only keeps the
 * label current. The remaining methods spend, reset, buy and add to the same key with immediate
 * saves, but because Start runs once per component a new count does not pick a new animation until
 * a new instance of this component starts.
 */
using UnityEngine;
using UnityEngine.UI;
public class addnumber : MonoBehaviour
{
    public GameObject a1;
    public GameObject buy;
    public GameObject start;

    public string truee;

    public string kahesh;
    public string afzayesh;


    public Text coinText;
    public int coinCount;
    public string playerprefs1;

    public GameObject theNPC;
    public GameObject theNPC2;
    public GameObject theNPC3;

    public string name; public string name2; public string name3; public string name4; public string name5;

    public int cost = 10;

    /// <summary>
    /// Only the label follows the stored value here; the NPC animations are chosen in Start alone.
    /// </summary>
    void Update()
    {
        coinCount = PlayerPrefs.GetInt(playerprefs1, 0);
        UpdateCoinText();
    }

    void Start()
    {
        coinCount = PlayerPrefs.GetInt(playerprefs1, 0);
        UpdateCoinText();

        // Counts 7 through 11 play name on theNPC; each test is an equality check, so exactly one
        // band can match and gaps such as 12 to 14 play nothing.
        if (coinCount == 7)
        {
            theNPC.GetComponent<Animator>().Play(name);
        }
        if (coinCount == 8)
        {
            theNPC.GetComponent<Animator>().Play(name);
        }
        if (coinCount == 9)
        {
            theNPC.GetComponent<Animator>().Play(name);
        }
        if (coinCount == 10)
        {
            theNPC.GetComponent<Animator>().Play(name);
        }
        if (coinCount == 11)
        {
            theNPC.GetComponent<Animator>().Play(name);
        }

        // Counts 15 through 21 play name2 on theNPC2.
        if (coinCount == 15)
        {
            theNPC2.GetComponent<Animator>().Play(name2);
        }
        if (coinCount == 16)
        {
            theNPC2.GetComponent<Animator>().Play(name2);
        }
        if (coinCount == 17)
        {
            theNPC2.GetComponent<Animator>().Play(name2);
        }
        if (coinCount == 18)
        {
            theNPC2.GetComponent<Animator>().Play(name2);
        }
        if (coinCount == 19)
        {
            theNPC2.GetComponent<Animator>().Play(name2);
        }
        if (coinCount == 20)
        {
            theNPC2.GetComponent<Animator>().Play(name2);
        }
        if (coinCount == 21)
        {
            theNPC2.GetComponent<Animator>().Play(name2);
        }

        // From 22 on, theNPC3 is driven: name3 for 22 through 27, then name4 for 28 through 32.
        if (coinCount == 22)
        {
            theNPC3.GetComponent<Animator>().Play(name3);
        }
        if (coinCount == 23)
        {
            theNPC3.GetComponent<Animator>().Play(name3);
        }
        if (coinCount == 24)
        {
            theNPC3.GetComponent<Animator>().Play(name3);
        }
        if (coinCount == 25)
        {
            theNPC3.GetComponent<Animator>().Play(name3);
        }
        if (coinCount == 26)
        {
            theNPC3.GetComponent<Animator>().Play(name3);
        }
        if (coinCount == 27)
        {
                 theNPC3.GetComponent<Animator>().Play(name3);
        }

        if (coinCount == 28)
        {
            theNPC3.GetComponent<Animator>().Play(name4);
        }
        if (coinCount == 29)
        {
            theNPC3.GetComponent<Animator>().Play(name4);
        }
        if (coinCount == 30)
        {
            theNPC3.GetComponent<Animator>().Play(name4);
        }
        if (coinCount == 31)
        {
            theNPC3.GetComponent<Animator>().Play(name4);
        }
        if (coinCount == 32)
        {
            theNPC3.GetComponent<Animator>().Play(name4);
        }

        // name5 covers 34 through 38; 33, counts of 39 and above, and anything below 7 trigger no
        // Play call at all.
        if (coinCount == 34)
        {
            theNPC3.GetComponent<Animator>().Play(name5);
        }
        if (coinCount == 35)
        {
            theNPC3.GetComponent<Animator>().Play(name5);
        }
        if (coinCount == 36)
        {
            theNPC3.GetComponent<Animator>().Play(name5);
        }
        if (coinCount == 37)
        {
            theNPC3.GetComponent<Animator>().Play(name5);
        }
        if (coinCount == 38)
        {
            theNPC3.GetComponent<Animator>().Play(name5);
        }





    }

    void CheckStatus()
    {
        coinCount = PlayerPrefs.GetInt(playerprefs1, 0);
        UpdateCoinText();

        // Plays errorc on start only when the count is exactly 1.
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

    /// <summary>
    /// The argument is ignored; the stored count always becomes 0 whatever coinsuse holds.
    /// </summary>
    public void setzero(int coinsuse)
    {
        coinCount = 0;
        PlayerPrefs.SetInt(playerprefs1, coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    public void buyy(int coinsuse)
    {
        // A purchase that costs more than the balance leaves the value unchanged and skips the
        // truee animation.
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
