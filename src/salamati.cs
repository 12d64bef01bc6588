/*
 * Keeps a value stored under the PlayerPrefs key salamatiii between 0 and 100 and shows it in
 * coinText. Update reloads it every frame and clamps it to that range. useSALAMATI, buyy and
 * AddSALAMATI change the value, save it and refresh the label, so a result outside the range stays
 * stored until the next Update pulls it back.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class salamati : MonoBehaviour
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

        coinCount = PlayerPrefs.GetInt("salamatiii", 0);
        UpdateCoinText();

        // The tests use >= and <=, so a value sitting exactly at 100 or 0 is also rewritten and
        // saved every frame; a stored 130 becomes 100.
        if (coinCount >= 100)
        {
            coinCount = 100;
            PlayerPrefs.SetInt("salamatiii", coinCount);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
        if (coinCount <= 0)
        {
            coinCount = 0;
            PlayerPrefs.SetInt("salamatiii", coinCount);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
    }

    public void useSALAMATI(int coinsuse)
    {
        // Example: 20 minus 30 stores -10, and the next Update clamps it to 0.
        coinCount -= coinsuse;
        PlayerPrefs.SetInt("salamatiii", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();

    }

    public void buyy(int coinsuse)
    {
        if (coinCount >= coinsuse)
        {
            coinCount -= coinsuse;
            PlayerPrefs.SetInt("salamatiii", coinCount);
            buy.GetComponent<Animator>().Play(truee);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
    }

    public void AddSALAMATI(int coinsToAdd)
    {
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("salamatiii", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
