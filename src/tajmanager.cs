using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// The balance lives under "tajman" in PlayerPrefs, and the field is reloaded from there.
/// </summary>
public class tajmanager : MonoBehaviour
{
     public GameObject a1;
    public GameObject buy;
    public string truee;
    public string kahesh;
    public string afzayesh;
    public Text coinText;
    public int coinCount;
    public int cost = 10;

private void Update()
{
         // Reloaded every frame, so values written by other scripts show up within a frame.
         coinCount = PlayerPrefs.GetInt("tajman", 0);
        UpdateCoinText();

        // The threshold is the literal 10, not cost.
        if (coinCount >= 10)
        {
            a1.SetActive(true);
        }
        else
        {
            a1.SetActive(false);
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
            PlayerPrefs.SetInt("tajman", coinCount);
        PlayerPrefs.Save(); 
            // Update the UI text to display the updated coin count
            UpdateCoinText();
    }
    public void buyy(int coinsuse)
    {
        // A short balance changes nothing and plays no animation.
        if (coinCount >= coinsuse)
        {
            coinCount -= coinsuse;

            // Save the updated coin count to PlayerPrefs or your preferred data storage method
            PlayerPrefs.SetInt("tajman", coinCount);

            buy.GetComponent<Animator>().Play(truee);
            PlayerPrefs.Save();
            // Update the UI text to display the updated coin count
            UpdateCoinText();
        }
    }
    public  void Addtaj(int coinsToAdd)
    {
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("tajman", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    private void UpdateCoinText()
    {
        // Update the UI text to display the current coin count
        coinText.text = coinCount.ToString();
    }

}
