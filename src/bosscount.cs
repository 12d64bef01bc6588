/*
 * Tracks a counter under the fixed PlayerPrefs key bossfighttt, showing boss while it is at least
 * 1 and mirroring it on a label each frame. usecart, buyy and AddBoss change the counter and save
 * at once.
 */
using UnityEngine;
using UnityEngine.UI;
public class bosscount : MonoBehaviour
{
    public GameObject boss; 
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
        coinCount = PlayerPrefs.GetInt("bossfighttt", 0);
        UpdateCoinText();
        // One stored unit is enough to show boss; usecart(1) from 1 stores 0 and hides it on the
        // next frame.
        if(coinCount >= 1)
        {
            boss.SetActive(true);
        }
        else
        {
            boss.SetActive(false);
        }
    }

    public void usecart(int coinsuse)
    {
        coinCount -= coinsuse;
        PlayerPrefs.SetInt("bossfighttt", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    public void buyy(int coinsuse)
    {
        if (coinCount >= coinsuse)
        {
            coinCount -= coinsuse;
            PlayerPrefs.SetInt("bossfighttt", coinCount);
            buy.GetComponent<Animator>().Play(truee);
            PlayerPrefs.Save();
            UpdateCoinText();
        }
    }

    public void AddBoss(int coinsToAdd)
    {
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("bossfighttt", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
