using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// A counter stored under the key named in playerprefs1. Instances with different keys keep
/// separate counts.
/// </summary>
public class starlevel : MonoBehaviour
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
    public int need;

    private void Update()
{
         coinCount = PlayerPrefs.GetInt(playerprefs1, 0);
        UpdateCoinText();

        // a1 is hidden once the count reaches need. With need 3, a count of 2 shows it and 3 hides
        // it. With need 0 it stays hidden for any non-negative count.
        if (coinCount >= need)
        {
            a1.SetActive(false);
        }
        else
        {
            a1.SetActive(true);
        }
}

    private void CheckStatus()
    {
        
        coinCount = PlayerPrefs.GetInt(playerprefs1, 0);
        UpdateCoinText();
        if (coinCount == 1)
        {
 start.GetComponent<Animator>().Play("errorc");
        }
    }
    
    /// <summary>
    /// Callers must keep coinsuse within the balance, because nothing is checked here.
    /// </summary>
    public void usecard(int coinsuse)
    { 
// کد زیر برای استفاده از کارت استفاده می‌شود
            coinCount -= coinsuse;

            // Save the updated coin count to PlayerPrefs or your preferred data storage method
            PlayerPrefs.SetInt(playerprefs1, coinCount);
        PlayerPrefs.Save(); 
            // Update the UI text to display the updated coin count
            UpdateCoinText();
    }
    /// <summary>
    /// A short balance changes nothing and plays no animation.
    /// </summary>
    public void buyy(int coinsuse)
    {
        if (coinCount >= coinsuse)
        {
            coinCount -= coinsuse;

            // Save the updated coin count to PlayerPrefs or your preferred data storage method
            PlayerPrefs.SetInt(playerprefs1, coinCount);

            buy.GetComponent<Animator>().Play(truee);
            PlayerPrefs.Save();
            // Update the UI text to display the updated coin count
            UpdateCoinText();
        }
    }
    public  void AddCoins(int coinsToAdd)
    {
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt(playerprefs1, coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    private void UpdateCoinText()
    {
        // Update the UI text to display the current coin count
        coinText.text = coinCount.ToString();
    }
}
