/*
 * Displays a persisted gem count kept under the PlayerPrefs key "gemmemoji". Its methods subtract,
 * reset, conditionally spend or add to that count, saving after each change so the per-frame
 * reload in Update picks it up.
 */
using UnityEngine;
using UnityEngine.UI;

public class gememoji : MonoBehaviour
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
    /// Reloads the count every frame, so coinCount always mirrors the saved value.
    /// </summary>
    private void Update()
    {
        coinCount = PlayerPrefs.GetInt("gemmemoji", 0);
        UpdateCoinText();
    }

    /// <summary>
    /// Subtracts with no balance check, so the saved count can go below zero.
    /// </summary>
    public void usecard(int coinsuse)
    {
        coinCount -= coinsuse;

        PlayerPrefs.SetInt("gemmemoji", coinCount);
        PlayerPrefs.Save();

        UpdateCoinText();

    }
    
      /// <summary>
      /// Sets the saved count to 0, whatever it was before.
      /// </summary>
      public void gemzerrrrrooo()
    {
        coinCount =0;

        PlayerPrefs.SetInt("gemmemoji", coinCount);
        PlayerPrefs.Save();

        UpdateCoinText();

    }

    public void buyy(int coinsuse)
    {
        
            // Spends only when the balance covers the price, then plays truee on buy; for example,
            // 12 with a price of 10 leaves 2.
            if (coinCount >= coinsuse)
            {
                coinCount -= coinsuse;

                PlayerPrefs.SetInt("gemmemoji", coinCount);
                buy.GetComponent<Animator>().Play(truee);
                PlayerPrefs.Save();

                UpdateCoinText();
            }

    }

    /// <summary>
    /// Adds to the count and saves it at once.
    /// </summary>
    public void Addgem(int coinsToAdd)
    {
        coinCount += coinsToAdd;

        PlayerPrefs.SetInt("gemmemoji", coinCount);
        PlayerPrefs.Save();

        UpdateCoinText();
    }

    void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
