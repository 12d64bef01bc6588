/*
 * Tracks a persisted coin total under the PlayerPrefs key "CoinCountcupc" and shows one of five
 * map objects according to how high it is. Update reloads the total every frame, picks the map
 * tier and clamps negative totals back to zero. BuyItem spends a fixed cost and plays a success or
 * failure animation, while usecup and AddCoins adjust the total freely. Every change is saved at
 * once, so the next frame's reload sees it.
 */
using UnityEngine;
using UnityEngine.UI;

public class cupc : MonoBehaviour
{
    public int cost = 10;
    public GameObject npctrue;
    public GameObject npcfalse;
    public string namefortrue;
    public string nameforfalse;


    public GameObject map1;
    public GameObject map2;
    public GameObject map3;
    public GameObject map4;
    public GameObject map5;



    public Text coinText;
    private int coinCount;


    /// <summary>
    /// Reading PlayerPrefs each frame makes the saved value the only source of truth for coinCount.
    /// </summary>
    private void Update()
    {
        coinCount = PlayerPrefs.GetInt("CoinCountcupc", 0);
        UpdateCoinText();

        // The tiers are checked from highest to lowest, so only one map is active at a time; for
        // example, 300 fails the 750 and 450 checks, passes 250 and shows map3.
        if (coinCount >= 750)
        {
            map5.SetActive(true);
            map4.SetActive(false);
            map3.SetActive(false);
            map2.SetActive(false);
            map1.SetActive(false);
        }
        else if (coinCount >= 450)
        {
            map4.SetActive(true);
            map5.SetActive(false);
            map3.SetActive(false);
            map2.SetActive(false);
            map1.SetActive(false);
        }
        else if (coinCount >= 250)
        {
            map3.SetActive(true);
            map4.SetActive(false);
            map5.SetActive(false);
            map2.SetActive(false);
            map1.SetActive(false);
        }
        else if (coinCount >= 150)
        {
            map2.SetActive(true);
            map4.SetActive(false);
            map3.SetActive(false);
            map5.SetActive(false);
            map1.SetActive(false);
        }
        else if (coinCount >= 0)
        {
            map1.SetActive(true);
            map4.SetActive(false);
            map3.SetActive(false);
            map2.SetActive(false);
            map5.SetActive(false);
        }
        else if (coinCount <= 0)
        {
            map1.SetActive(true);
            map4.SetActive(false);
            map3.SetActive(false);
            map2.SetActive(false);
            map5.SetActive(false);
        }




        // A negative total, for example after usecup, is reset to 0 and saved, so it lasts at most
        // one frame.
        if (coinCount <= 0)
        {
            coinCount = 0;


            PlayerPrefs.SetInt("CoinCountcupc", coinCount);
            PlayerPrefs.Save();
            UpdateCoinText();
        }


    }

    /// <summary>
    /// Subtracts with no balance check; a negative result is clamped by the next Update.
    /// </summary>
    public void usecup(int coinsuse)
    {
        coinCount -= coinsuse;


        PlayerPrefs.SetInt("CoinCountcupc", coinCount);
        PlayerPrefs.Save();

        UpdateCoinText();
    }

    public void BuyItem()
    {

        // With the default cost of 10, a total of 25 becomes 15 and plays namefortrue; a total of
        // 5 plays nameforfalse and spends nothing.
        if (coinCount >= cost)
        {
            coinCount -= cost;


            PlayerPrefs.SetInt("CoinCountcupc", coinCount);
            PlayerPrefs.Save();

            UpdateCoinText();

            Debug.Log("آیتم خریداری شد!");
            npctrue.GetComponent<Animator>().Play(namefortrue);
        }
        else
        {
            npcfalse.GetComponent<Animator>().Play(nameforfalse);
            Debug.Log("تعداد سکه ها برای خرید کافی نیست!");
        }
    }

    /// <summary>
    /// Adds to the total, saves it and logs a message.
    /// </summary>
    public void AddCoins(int coinsToAdd)
    {
        coinCount += coinsToAdd;


        PlayerPrefs.SetInt("CoinCountcupc", coinCount);
        PlayerPrefs.Save();

        UpdateCoinText();

        Debug.Log("تعداد سکه های شما افزایش یافت!");
    }

    void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
