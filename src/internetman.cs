/*
 * Holds a balance under the PlayerPrefs key internetmanagerrrr, reloaded and displayed every
 * frame. usecard and AddNet change it without conditions, while buyyNet spends only when enough is
 * held, and each saves the result.
 */
using UnityEngine;
using UnityEngine.UI;

public class internetman : MonoBehaviour
{
    public GameObject a1;
    public GameObject buy;
    public string truee;
    public string kahesh;
    public string afzayesh;
    public Text coinText;
    public int coinCount;
    public int cost = 10;
    void Update()
    {
        coinCount = PlayerPrefs.GetInt("internetmanagerrrr", 0);
        UpdateCoinText();
    }

    // تابع کسر سکه
    public void usecard(int coinsuse)
    {
        // The amount is not checked against the balance, so usecard(5) with 2 held stores -3.
        coinCount -= coinsuse;
        PlayerPrefs.SetInt("internetmanagerrrr", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();


    }
    public void buyyNet(int coinsuse)
    {

        // On a shortfall, the kahesh animation plays and the balance is left as it is.
        if (coinCount >= coinsuse)
        {

            coinCount -= coinsuse;
            PlayerPrefs.SetInt("internetmanagerrrr", coinCount);
            buy.GetComponent<Animator>().Play(truee);
            PlayerPrefs.Save();
            UpdateCoinText();

        }
        else
        {
            buy.GetComponent<Animator>().Play(kahesh);
        }
    }

    // تابع افزایش سکه
    public void AddNet(int coinsToAdd)
    {

        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("internetmanagerrrr", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();


    }
    // به روز رسانی متن نمایشگر سکه
    void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
