/*
 * Displays a persisted gem count kept under the PlayerPrefs key "gemman". The methods subtract,
 * conditionally spend or add, saving after each change so the per-frame reload in Update stays in
 * step.
 */
using UnityEngine;
using UnityEngine.UI;

public class gemmanager : MonoBehaviour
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
    /// Reloads every frame, so unsaved changes to coinCount do not last.
    /// </summary>
    private void Update()
    {
        coinCount = PlayerPrefs.GetInt("gemman", 0);
        UpdateCoinText();
    }

    /// <summary>
    /// Subtracts with no balance check, so the count may go negative.
    /// </summary>
    public void usecard(int coinsuse)
    {
        coinCount -= coinsuse;

        PlayerPrefs.SetInt("gemman", coinCount);
        PlayerPrefs.Save();

        UpdateCoinText();

    }

    public void buyy(int coinsuse)
    {
        
            // Spends only when the balance covers the price and plays truee on buy; otherwise
            // nothing changes.
            if (coinCount >= coinsuse)
            {
                coinCount -= coinsuse;

                PlayerPrefs.SetInt("gemman", coinCount);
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

        PlayerPrefs.SetInt("gemman", coinCount);
        PlayerPrefs.Save();

        UpdateCoinText();
    }

    void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
