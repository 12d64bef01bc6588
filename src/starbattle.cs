/*
 * Tracks a star balance saved in PlayerPrefs under "starbattlepass", shows it in a UI text and
 * unlocks reward objects as it grows. Update reloads the balance every frame, refreshes the label
 * and activates R1 to R11 at each step of five stars. The public methods change the balance, save
 * it at once and refresh the label.
 */
using UnityEngine;
using UnityEngine.UI;

public class starbattle : MonoBehaviour
{
    public GameObject a1;
    public GameObject buy;

    public GameObject R1;
    public GameObject R2;
    public GameObject R3;
    public GameObject R4;
    public GameObject R5;
    public GameObject R6;
    public GameObject R7;
    public GameObject R8;
    public GameObject R9;
    public GameObject R10;
    public GameObject R11;

    public int cost = 10;
    /// <summary>
    /// Name of the Animator state played on buy after a successful purchase.
    /// </summary>
    public string truee;
    public string kahesh;
    public string afzayesh;
    public Text coinText;
    public int coinCount;

    
    void Update()
    {
        // Reloading every frame keeps coinCount in step with writes to the key made anywhere else.
        coinCount = PlayerPrefs.GetInt("starbattlepass", 0);

        UpdateCoinText();

        // The thresholds step by five, so a balance of 23 turns on R1 to R4. Objects are only
        // switched on here, never off.
        if (coinCount >= 5)
        {
            R1.SetActive(true);
        }
        if (coinCount >= 10)
        {
            R2.SetActive(true);
        }
        if (coinCount >= 15)
        {
            R3.SetActive(true);
        }
        if (coinCount >= 20)
        {
            R4.SetActive(true);
        }
        if (coinCount >= 25)
        {
            R5.SetActive(true);
        }
        if (coinCount >= 30)
        {
            R6.SetActive(true);
        }
        if (coinCount >= 35)
        {
            R7.SetActive(true);
        }
        if (coinCount >= 40)
        {
            R8.SetActive(true);
        }
        if (coinCount >= 45)
        {
            R9.SetActive(true);
        }
        if (coinCount >= 50)
        {
            R10.SetActive(true);
        }
        if (coinCount >= 55)
        {
            R11.SetActive(true);
        }

        
    }

    /// <summary>
    /// There is no balance check here, so the saved count can drop below zero.
    /// </summary>
    public void useStar(int coinsuse)
    {
        coinCount -= coinsuse;
        PlayerPrefs.SetInt("starbattlepass", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }
    /// <summary>
    /// Spends only when the balance covers the price. With 12 stars, buyy(10) saves 2 and plays the
    /// truee state, while buyy(15) does nothing.
    /// </summary>
    public void buyy(int coinsuse)
    {
        if (coinCount >= coinsuse)
        {
            
            coinCount -= coinsuse;
            PlayerPrefs.SetInt("starbattlepass", coinCount);
            buy.GetComponent<Animator>().Play(truee);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
    }

    public void AddStar(int coinsToAdd)
    {
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("starbattlepass", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
