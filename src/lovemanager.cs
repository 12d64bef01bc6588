/*
 * Mirrors the "lovemanager" PlayerPrefs key into coinCount and coinText every frame, and resets a
 * negative stored value to 0. usecard subtracts without a check, set0t zeroes the count, and
 * AddLove adds to it. buyy deducts only when the balance covers the price, then plays the truee
 * state on buy. Every change is written back at once, so the per-frame reload sees it.
 */
using UnityEngine;
using UnityEngine.UI;

public class lovemanager : MonoBehaviour
{
    public int cost = 10;
    public GameObject a1;
    public GameObject buy;
    public string truee;
    public string kahesh;
    public string afzayesh;
    public Text coinText;
    public int coinCount;

    void Update()
    {

        coinCount = PlayerPrefs.GetInt("lovemanager", 0);
        UpdateCoinText();


        // A negative value left by usecard is put back to 0 on the next frame.
        if (coinCount < 0)
        {
            coinCount = 0;
            PlayerPrefs.SetInt("lovemanager", coinCount);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
    }

    public void usecard(int coinsuse)
    {
        
            coinCount -= coinsuse;
            PlayerPrefs.SetInt("lovemanager", coinCount);
            PlayerPrefs.Save();
            UpdateCoinText();
        
    }
    
     public void set0t()
    {
         coinCount = 0;
            PlayerPrefs.SetInt("lovemanager", coinCount);
            PlayerPrefs.Save();
            UpdateCoinText();
    }

    public void buyy(int coinsuse)
    {
        // A balance equal to the price is enough: 10 coins buying at 10 leaves 0. When the balance
        // is short, nothing happens.
        if (coinCount >= coinsuse)
        {
            coinCount -= coinsuse;
            PlayerPrefs.SetInt("lovemanager", coinCount);
             buy.GetComponent<Animator>().Play(truee);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
        
    }

    public void AddLove(int coinsToAdd)
    {
        coinCount = coinCount + coinsToAdd;
        PlayerPrefs.SetInt("lovemanager", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
