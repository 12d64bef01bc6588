/*
 * Tracks a health value that lives in memory only, starting at 100 each time the object starts.
 * Update mirrors it to coinText and, once it reaches zero or below, clamps it and plays the win
 * animations. The random methods roll a damage amount and subtract it, while usecard, buyy and
 * AddCoins adjust the value directly.
 */
using UnityEngine;
using UnityEngine.UI;

public class hp : MonoBehaviour
{
    public int cost = 10;
    public GameObject a1;
    public GameObject buy;
    public string truee;
    public string kahesh;
    public string afzayesh;
    public Text coinText;

    /// <summary>
    /// Nothing here saves this value, so it resets to 100 whenever Start runs again.
    /// </summary>
    private int coinCount;
    int randNum;


    void Start()
    {
        coinCount = 100;
        UpdateCoinText();
    }


    /// <summary>
    /// Refreshes the text every frame, so direct changes to the value still show up.
    /// </summary>
    private void Update()
    {
        UpdateCoinText();

        // Once the value hits zero it stays at 0, and both win animations are triggered again on
        // every frame after that.
        if (coinCount <= 0)
        {
            coinCount = 0;
            UpdateCoinText();


            buy.GetComponent<Animator>().Play("win");
            a1.GetComponent<Animator>().SetTrigger("win");
        }
    }

    /// <summary>
    /// Subtracts with no lower bound; Update clamps the result at zero.
    /// </summary>
    public void usecard(int coinsuse)
    {
        coinCount -= coinsuse;

        UpdateCoinText();
    }


    public void buyy(int coinsuse)
    {
        
            // Subtracts only when the value covers the amount, and plays truee on buy when it
            // does.
            if (coinCount >= coinsuse)
            {
                coinCount -= coinsuse;

                buy.GetComponent<Animator>().Play(truee);

                UpdateCoinText();
            }
    }

    /// <summary>
    /// Random.Range with int arguments excludes the upper bound, so randNum is 1 to 4. For example,
    /// a roll of 2 deals 16 damage.
    /// </summary>
    public void randomhpenemysabz()
    {
        randNum = Random.Range(1, 5);

        if (randNum == 1) coinCount -= 18;
        if (randNum == 2) coinCount -= 16;
        if (randNum == 3) coinCount -= 14;
        if (randNum == 4) coinCount -= 12;
        if (randNum == 5) coinCount -= 15;

        UpdateCoinText();
    }

    /// <summary>
    /// The roll is 1 to 4, dealing 20, 18, 16 or 14 damage; for example, 100 minus a roll of 3
    /// leaves 84.
    /// </summary>
    public void randomsabz2enemy()
    {
        randNum = Random.Range(1, 5);

        if (randNum == 1) coinCount -= 20;
        if (randNum == 2) coinCount -= 18;
        if (randNum == 3) coinCount -= 16;
        if (randNum == 4) coinCount -= 14;
        if (randNum == 5) coinCount -= 17;

        UpdateCoinText();
    }

    /// <summary>
    /// The roll is 1 to 4, dealing 22, 19, 18 or 16 damage.
    /// </summary>
    public void randomsabz3enemy()
    {
        randNum = Random.Range(1, 5);

        if (randNum == 1) coinCount -= 22;
        if (randNum == 2) coinCount -= 19;
        if (randNum == 3) coinCount -= 18;
        if (randNum == 4) coinCount -= 16;
        if (randNum == 5) coinCount -= 18;

        UpdateCoinText();
    }

    /// <summary>
    /// Adds with no upper bound, so the value can rise above the starting 100.
    /// </summary>
    public void AddCoins(int coinsToAdd)
    {
        coinCount += coinsToAdd;

        UpdateCoinText();
    }

    void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
