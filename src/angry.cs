/*
 * Keeps a coin count only in memory and shows it in coinText. The Save calls write no key of their
 * own. Each frame, Update shows card1 and hides card1b when the count is at least 10, and swaps
 * them otherwise. Above that threshold it also calls Play with the state named in play. The
 * threshold is the literal 10, not cost.
 */
using UnityEngine;
using UnityEngine.UI;

public class angry : MonoBehaviour
{
    public int cost = 10;
    public GameObject card1;
    public GameObject card1b;
    public GameObject an;
    public bool af;
    public string play;
    public Text coinText;
    public int coinCount;

    // Start is called before the first frame update
    void Start()
    {
            
            PlayerPrefs.Save();
            UpdateCoinText();
    }

    void Update()
    {


        UpdateCoinText();

        if (coinCount >= 10)
        {
            card1.SetActive(true);
            card1b.SetActive(false);
        }
        else
        {
            card1.SetActive(false);
            card1b.SetActive(true);
        }

        if (coinCount >= 10)
        {
            an.GetComponent<Animator>().Play(play);
        }
        
    }

    public void usecard(int coinsuse)
    {
        
            // Subtracts without checking the balance, so the count can go below zero.
            coinCount -= coinsuse;
            
            PlayerPrefs.Save();
            UpdateCoinText();
        
    }

    public void AddCoins(int coinsToAdd)
    {
        coinCount = coinCount + coinsToAdd;
        
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
