/*
 * Shows and changes a skill-point count stored in PlayerPrefs under "skillnumbers". Update reloads
 * the count each frame and refreshes coinText. UseSkill, buyy and AddSkill adjust it, write it
 * back and save it, and each plays an animation on buy or a1.
 */
using UnityEngine;
using UnityEngine.UI;

public class skillcount : MonoBehaviour
{
    public GameObject a1;
    public GameObject buy;
    public int cost = 10; // The cost of the skill
    public string truee;
    public string falseee;
    public string kahesh;
    public string afzayesh;
    public Text coinText; // Reference to the UI Text element for coins
    public int coinCount; // The player's coin count

    public string buytrue;

    private void Update()
    {
        // The count is re-read every frame, so a change made only to coinCount without writing the
        // key is replaced on the next frame.
        coinCount = PlayerPrefs.GetInt("skillnumbers", 0);
        UpdateCoinText();
    }

    public void UseSkill(int coinsuse)
    {
        coinCount -= coinsuse;
        PlayerPrefs.SetInt("skillnumbers", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
        buy.GetComponent<Animator>().Play(falseee);
    }
    public void buyy(int coinsuse)
    {
        // With 10 saved and a price of 15, nothing changes, nothing is saved and no animation
        // plays.
        if (coinCount >= coinsuse)
        {
            coinCount -= coinsuse;
            PlayerPrefs.SetInt("skillnumbers", coinCount);
            a1.GetComponent<Animator>().Play(buytrue);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
    }
 

    public void AddSkill(int coinsToAdd)
    {
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("skillnumbers", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
        // Plays the truee state, where UseSkill plays falseee.
        buy.GetComponent<Animator>().Play(truee);
    }

    private void UpdateCoinText()
    {
        // Update the UI Text element with the current coin count
        coinText.text = coinCount.ToString();
    }
}
