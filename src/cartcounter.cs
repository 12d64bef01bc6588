/*
 * Shows a persisted counter kept under the PlayerPrefs key "cartnumber" and reveals a1 once the
 * count reaches 25. Its public methods add, subtract or conditionally spend from the count, saving
 * after each change.
 */
using UnityEngine;
using UnityEngine.UI;

public class cartcounter : MonoBehaviour
{
    public int cost = 10;
    public GameObject a1;
    public GameObject buy;

    public string truee;
    public string kahesh;
    public string afzayesh;
    public Text coinText;
    public int coinCount;


    /// <summary>
    /// Reloads the count from PlayerPrefs on every frame, so any change to coinCount that is not
    /// written back is lost on the next frame.
    /// </summary>
    private void Update()
    {
        coinCount = PlayerPrefs.GetInt("cartnumber", 0);
        UpdateCoinText();

        if (coinCount >= 25)
        {
            a1.SetActive(true);
        }
        else
        {
            a1.SetActive(false);
        }
    }

    /// <summary>
    /// Subtracts without checking the balance, so the saved count can go negative.
    /// </summary>
    public void usecard(int coinsuse)
    {
        coinCount -= coinsuse;

        PlayerPrefs.SetInt("cartnumber", coinCount);
        PlayerPrefs.Save();

        UpdateCoinText();
    }

    public void buyy(int coinsuse)
    {
        
            // Spends only when the balance covers the price; for example, 30 with a price of 25
            // leaves 5 and plays the truee animation. A short balance changes nothing.
            if (coinCount >= coinsuse)
            {
                coinCount -= coinsuse;

                PlayerPrefs.SetInt("cartnumber", coinCount);
                buy.GetComponent<Animator>().Play(truee);
                PlayerPrefs.Save();

                UpdateCoinText();

            }

    }

    /// <summary>
    /// Adds to the current count and saves right away, so the next Update reads the new total.
    /// </summary>
    public void Addcart(int coinsToAdd)
    {
        coinCount += coinsToAdd;

        PlayerPrefs.SetInt("cartnumber", coinCount);
        PlayerPrefs.Save();

        UpdateCoinText();
    }

    void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
