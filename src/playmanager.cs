/*
 * Keeps a coin count under the PlayerPrefs key named in playerprefs1, shows it in coinText and
 * lets buttons spend or add coins. Update reloads the count every frame. Start plays an NPC
 * animation chosen by the exact count at load.
 */
using UnityEngine;
using UnityEngine.UI;

public class playmanager : MonoBehaviour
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

    public GameObject theNPC;
    public GameObject theNPC2;
    public GameObject theNPC3;



    public string name;
    public string name2;
    public string name3;
    public string name4;




    private void Update()
    {
        // Reloading every frame picks up writes to the same key from other scripts.
        coinCount = PlayerPrefs.GetInt(playerprefs1, 0);
        UpdateCoinText();
    }


    private void Start()
    {
        coinCount = PlayerPrefs.GetInt(playerprefs1, 0);
        UpdateCoinText();



        // Only counts 10 to 12, 15 to 17 and 20 to 23 play anything. For example, 16 plays name2
        // on theNPC2, and 23 plays name4 on theNPC3.
        if (coinCount == 10)
            theNPC.GetComponent<Animator>().Play(name);
        if (coinCount == 11)
            theNPC.GetComponent<Animator>().Play(name);
        if (coinCount == 12)
            theNPC.GetComponent<Animator>().Play(name);


        if (coinCount == 15)
            theNPC2.GetComponent<Animator>().Play(name2);
        if (coinCount == 16)
            theNPC2.GetComponent<Animator>().Play(name2);
        if (coinCount == 17)
            theNPC2.GetComponent<Animator>().Play(name2);


        if (coinCount == 20)
            theNPC3.GetComponent<Animator>().Play(name3);
        if (coinCount == 21)
            theNPC3.GetComponent<Animator>().Play(name3);
        if (coinCount == 22)
            theNPC3.GetComponent<Animator>().Play(name3);
        if (coinCount == 23)
            theNPC3.GetComponent<Animator>().Play(name4);

    }

    void CheckStatus()
    {
        coinCount = PlayerPrefs.GetInt(playerprefs1, 0);
        UpdateCoinText();

        if (coinCount == 1)
        {
            start.GetComponent<Animator>().Play("errorc");

        }


    }

    // تابع برای کاهش تعدادکادوها به محض برد

    public void usecard(int coinsuse)
    {
        

            // The amount is subtracted and saved at once, and the next Update reload shows the
            // stored value.
            coinCount -= coinsuse;
            PlayerPrefs.SetInt(playerprefs1, coinCount);
            PlayerPrefs.Save();
            UpdateCoinText();
            
    }

    public void buyy(int coinsuse)
    {


        // When the count is below the price, nothing changes and no animation plays.
        if (coinCount >= coinsuse)
        {
            coinCount -= coinsuse;
            PlayerPrefs.SetInt(playerprefs1, coinCount);

            // The truee animation plays on the buy object only after a purchase succeeds.
            buy.GetComponent<Animator>().Play(truee);

            PlayerPrefs.Save();

            // به خواسته خريد محصول بروز رسانی کنید
            UpdateCoinText();
           
        }
    }

    public void AddCoins(int coinsToAdd)
    {
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt(playerprefs1, coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
    }

    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
