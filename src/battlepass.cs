/*
 * Mirrors the "pass" PlayerPrefs key into coinCount and coinText every frame. It shows a2 at 5 or
 * more and a1 below that. Both public methods change the count and write it straight back, so the
 * next frame reads the same value.
 */
using UnityEngine;
using UnityEngine.UI;

public class battlepass : MonoBehaviour
{
    public int cost = 5;
    public GameObject a1;
    public GameObject a2;
    public string kahesh;
    public string afzayesh;
    public Text coinText;
    public int coinCount;

    void Update()
    {

        coinCount = PlayerPrefs.GetInt("pass", 0);
        UpdateCoinText();
        
        if (coinCount >= 5)
        {
            a2.SetActive(true);
            a1.SetActive(false);
                    
        }
        else
        {
            a1.SetActive(true);
            a2.SetActive(false); 
        }
    }

    public void usecard(int coinsuse)
    {
       
            // There is no balance check, so the stored count can go negative.
            coinCount -= coinsuse;
            PlayerPrefs.SetInt("pass", coinCount);
            PlayerPrefs.Save();
            UpdateCoinText();
        
    }

    public void AddCoins(int coinsToAdd)
    {
        coinCount = coinCount + coinsToAdd;
        PlayerPrefs.SetInt("pass", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
