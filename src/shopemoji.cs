/*
 * Keeps a count in PlayerPrefs, shows it in a UI Text and lets callers spend, reset or add to it.
 * Update reloads the count every frame, so each method stores and saves its change right away to
 * survive that reload.
 */
using UnityEngine;
using UnityEngine.UI;

public class shopemoji : MonoBehaviour
{
    public GameObject a1;
    public GameObject buy;
    public string truee;
    public string kahesh;
    public string afzayesh;

    public Text coinText;
    public int coinCount;

    void Update()
    {
        coinCount = PlayerPrefs.GetInt("emojishop", 0);
        UpdateCoinText();
    }

    public void usecard(int coinsuse)
    {
        // There is no balance check here, unlike buyy, so the count can drop below 0 and is shown
        // as negative.
        coinCount -= coinsuse;
        PlayerPrefs.SetInt("emojishop", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    public void zerooo()
    {
        coinCount = 0;
        PlayerPrefs.SetInt("emojishop", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    public void buyy(int coinsuse)
    {
        if (coinCount >= coinsuse)
        {
            coinCount -= coinsuse;
            PlayerPrefs.SetInt("emojishop", coinCount);
            buy.GetComponent<Animator>().Play(truee);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
    }

    public int cost = 10;

    public void Addseke(int coinsToAdd)
    {
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("emojishop", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
