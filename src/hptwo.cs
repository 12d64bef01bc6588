/*
 * Tracks a second in-memory health value that starts at 100 and is shown in coinText. Update
 * clamps it at zero and plays "wintwo" on a1 once it is used up. Four random damage methods, each
 * with its own table, subtract from it, and usehpTWO, buyy and AddCoins change it directly.
 * Nothing is written to PlayerPrefs, so the value resets on every Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class hptwo : MonoBehaviour
{
    public int cost = 10;
    public GameObject a1;
    public GameObject buy;
    public string truee;
    public string kahesh;
    public string afzayesh;
    public Text coinText;

    private int coinCount;
    private int randNum;


    /// <summary>
    /// Sets the starting health before the first frame, so the text shows 100 straight away.
    /// </summary>
    void Start()
    {
        coinCount = 100;
        UpdateCoinText();
    }


    /// <summary>
    /// Refreshing the text every frame keeps it correct after any direct change.
    /// </summary>
    private void Update()
    {
        UpdateCoinText();

        // At zero or below, the value is clamped to 0 and "wintwo" is replayed on every frame
        // after that.
        if (coinCount <= 0)
        {
            coinCount = 0;
            UpdateCoinText();

            a1.GetComponent<Animator>().Play("wintwo");
        }
    }

    /// <summary>
    /// Subtracts with no check; the next Update clamps a negative result to 0.
    /// </summary>
    public void usehpTWO(int coinsuse)
    {
        coinCount -= coinsuse;

        UpdateCoinText();
    }


    public void buyy(int coinsuse)
    {

        // Spends only when the value covers the amount; for example, 40 with an amount of 15
        // leaves 25 and plays truee.
        if (coinCount >= coinsuse)
        {
            coinCount -= coinsuse;

            buy.GetComponent<Animator>().Play(truee);

            UpdateCoinText();

        }

    }

    /// <summary>
    /// randNum is 1 to 5, and each roll deals only its own damage, so a roll of 1 costs 7.
    /// </summary>
    public void randomdamgesabzTwo()
    {
        // Random.Range(1, 6) yields 1 to 5, so rolls 2, 3 and 5 deal 11, 3 and 6.
        randNum = Random.Range(1, 6);

        if (randNum == 1) coinCount -= 7;
        else if (randNum == 2) coinCount -= 11;
        else if (randNum == 3) coinCount -= 3;
        else if (randNum == 4) coinCount -= 16;
        else if (randNum == 5) coinCount -= 6;
        else coinCount -= 2;

        UpdateCoinText();
    }

    /// <summary>
    /// Same pattern: each roll deals only its own damage, so a roll of 4 costs 17.
    /// </summary>
    public void randomsabz2Two()
    {
        // Rolls 1 to 5; for example, a roll of 2 deals 14, so 50 becomes 36.
        randNum = Random.Range(1, 6);

        if (randNum == 1) coinCount -= 9;
        else if (randNum == 2) coinCount -= 14;
        else if (randNum == 3) coinCount -= 7;
        else if (randNum == 4) coinCount -= 17;
        else if (randNum == 5) coinCount -= 9;
        else coinCount -= 3;

        UpdateCoinText();
    }

    /// <summary>
    /// randNum is 1 to 4, dealing 18, 16, 14 or 12 damage.
    /// </summary>
    public void randomhpTwo()
    {
        // Separate if statements rather than else-if, but since the roll stays within 1 to 4, only
        // one subtraction applies per call.
        randNum = Random.Range(1, 5);

        if (randNum == 1) coinCount -= 18;
        if (randNum == 2) coinCount -= 16;
        if (randNum == 3) coinCount -= 14;
        if (randNum == 4) coinCount -= 12;
        if (randNum == 5) coinCount -= 15;

        UpdateCoinText();
    }

    /// <summary>
    /// randNum is 1 to 4, dealing 22, 19, 18 or 16 damage.
    /// </summary>
    public void randomsabz3Two()
    {
        // For example, 30 minus a roll of 1 gives 8.
        randNum = Random.Range(1, 5);

        if (randNum == 1) coinCount -= 22;
        if (randNum == 2) coinCount -= 19;
        if (randNum == 3) coinCount -= 18;
        if (randNum == 4) coinCount -= 16;
        if (randNum == 5) coinCount -= 18;

        UpdateCoinText();
    }

    /// <summary>
    /// Adds with no cap, so the value can exceed 100.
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
