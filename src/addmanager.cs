/*
 * Shows a saved coin balance stored under the PlayerPrefs key named by playerprefs1, reloading it
 * every frame. Public methods spend or add coins, write the new total back and refresh coinText.
 * The object a1 is shown while the balance is below 5 and hidden otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

public class addmanager : MonoBehaviour
{
    public GameObject a1;
    public GameObject buy;
    public GameObject start;

    public string truee;
    public string kahesh;
    public string afzayesh;
    public Text coinText;
    public int coinCount;
    public int cost = 10;
    public string playerprefs1;
    void Update()
    {
        // The balance is reloaded each frame, so the stored value replaces any in-memory or
        // inspector change that was not saved.
        coinCount = PlayerPrefs.GetInt(playerprefs1, 0);
        UpdateCoinText();

        if(coinCount < 5)
        {
            a1.SetActive(true);

        }
        else
        {
            a1.SetActive(false);
        }
    }



    private void CheckStatus()
    {
        // به دست آوردن تعداد سکه‌ها از PlayerPrefs
        coinCount = PlayerPrefs.GetInt(playerprefs1, 0);
        UpdateCoinText();

        if (coinCount == 1)
        {

            start.GetComponent<Animator>().Play("errorc");

        }
    }

    // تابع کسر سکه
    public void usecard(int coinsuse)
    {
        coinCount -= coinsuse;
        PlayerPrefs.SetInt(playerprefs1, coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();


    }
    public void buyy(int coinsuse)
    {

        // Example: with 12 coins, buyy(5) leaves 7 and plays the truee animation; with 3 coins
        // nothing changes.
        if (coinCount >= coinsuse)
        {

            coinCount -= coinsuse;
            PlayerPrefs.SetInt(playerprefs1, coinCount);
            buy.GetComponent<Animator>().Play(truee);
            PlayerPrefs.Save();
            UpdateCoinText();

        }
    }

    // تابع افزایش سکه
    public void AddCoins(int coinsToAdd)
    {

        coinCount += coinsToAdd;

        PlayerPrefs.SetInt(playerprefs1, coinCount);
        PlayerPrefs.Save();

        UpdateCoinText();
    }
    // به روز رسانی متن نمایشگر سکه
    void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
