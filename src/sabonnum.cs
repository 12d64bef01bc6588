/*
 * Tracks a count stored under the PlayerPrefs key sabonnum and shows it in coinText. Update
 * reloads the count every frame, then shows m2 and hides m1 once it reaches 75. usecard, buyy and
 * AddSaboon change the count, write it back, save and refresh the label, and buyy also plays the
 * truee state on the Animator of buy.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class sabonnum : MonoBehaviour
{
    public GameObject a1;
    public GameObject buy;
    public string truee;
    public string kahesh;
    public string afzayesh;

    public Text coinText;
    public int coinCount;
    public int cost = 10;


    public GameObject m1;
    public GameObject m2;

    void Update()
    {
        
        // The count is reloaded every frame, so the methods below start from the stored value
        // rather than any value set on coinCount in the inspector.
        coinCount = PlayerPrefs.GetInt("sabonnum", 0);
        UpdateCoinText();


        // Example: a stored 80 shows m2 and hides m1, while 74 shows m1 and hides m2.
        if (coinCount >= 75)
        {
            m2.SetActive(true);
            m1.SetActive(false);
        }
        else
        {
            m2.SetActive(false);
            m1.SetActive(true);
        }

    }

    public void usecard(int coinsuse)
    {
        // Unlike buyy, this subtracts without comparing the amount against the current count.
        coinCount -= coinsuse;
        PlayerPrefs.SetInt("sabonnum", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    public void buyy(int coinsuse)
    {
        if (coinCount >= coinsuse)
        {
            coinCount -= coinsuse;
            PlayerPrefs.SetInt("sabonnum", coinCount);
            buy.GetComponent<Animator>().Play(truee);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
    }

    public void AddSaboon(int coinsToAdd)
    {
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("sabonnum", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
