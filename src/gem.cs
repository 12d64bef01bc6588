using UnityEngine;
using UnityEngine.UI;

public class gem : MonoBehaviour
{
    public GameObject card1;
    public GameObject card2;
    public GameObject card3;

    public GameObject taslim;

    public GameObject card1b;
    public GameObject card2b;
    public GameObject card3b;

    public string kahesh;
    public string afzayesh;

    public int cost = 10; // The cost of the item in coins

    public Text coinText;

    public int coinCount;

    /// <summary>
    /// Start adds 8 to the inspector value of coinCount and saves the result to "gemmb", replacing
    /// whatever count was stored before.
    /// </summary>
    private void Start()
    {
        coinCount += 8;
        PlayerPrefs.SetInt("gemmb", coinCount);
        PlayerPrefs.Save();

        UpdateCoinText();
    }

    /// <summary>
    /// The count is reread from "gemmb" every frame, so the stored value is what decides which
    /// cards are unlocked.
    /// </summary>
    private void Update()
    {
        // Check if the player has enough coins to purchase the item
        coinCount = PlayerPrefs.GetInt("gemmb", 0);

        UpdateCoinText();

        // A count of 2 or more unlocks card1. A count of 3 or more unlocks all three cards and
        // hides their locked versions.
        if (coinCount >= 2)
        {
            
            card1.SetActive(true);
            card1b.SetActive(false);
        }
        else
        {
            card1.SetActive(false);
            card1b.SetActive(true);
        }

        if (coinCount >= 3)
        {
            card1.SetActive(true);
            card1b.SetActive(false);
            card2.SetActive(true);
            card2b.SetActive(false);
            card3.SetActive(true);
            card3b.SetActive(false);
        }
        else
        {
            card2.SetActive(false);
            card2b.SetActive(true);
            card3.SetActive(false);
            card3b.SetActive(true);
        }
        //chek soor taslim
        if(coinCount <= 1)
        {
            taslim.SetActive(true);
        }
        else
        {
            taslim.SetActive(false);
        }
    }

    /// <summary>
    /// The given amount is subtracted and the new count is saved at once, so the next frame's
    /// reload keeps the change.
    /// </summary>
    public void usecard(int coinsuse)
    {

        // Subtract the cost of the item from the player's coin count

 
            coinCount -= coinsuse;

            // Save the updated coin count to PlayerPrefs
            PlayerPrefs.SetInt("gemmb", coinCount);
            PlayerPrefs.Save();

            // Update the coin UI to reflect the new coin count

            UpdateCoinText();

    }

    /// <summary>
    /// The coins are added and saved immediately, because Update rereads "gemmb" every frame.
    /// </summary>
    public void AddCoins(int coinsToAdd)
    {
        // Add the specified number of coins to the player's coin count
        coinCount += coinsToAdd;

        // Save the updated coin count to PlayerPrefs
        PlayerPrefs.SetInt("gemmb", coinCount);
        PlayerPrefs.Save();

        // Update the coin UI to reflect the new coin count
        UpdateCoinText();
    }

    private void UpdateCoinText()
    {
        // Update the coin UI text component with the current coin count
        coinText.text = coinCount.ToString();
    }
}
