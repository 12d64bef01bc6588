using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// The balance is stored under "emojishop". A 50-coin bonus is granted at launch when enough time
/// has passed since the stored timestamp.
/// </summary>
public class yarane : MonoBehaviour
{
    public GameObject npctrue;
   public GameObject npcfalse;
 public string namefortrue;
    public string nameforfalse;
    
    public Text coinText;
    public int cost = 10;
    public Text reportText;

    private int coinCount;
    private const string lastLoginTimeKey = "yaranetimemanager";

    private void Start()
{
        coinCount = PlayerPrefs.GetInt("emojishop", 0);
        UpdateCoinText();



        // On a first launch the key is missing: no bonus, and the time is saved below.
        if (PlayerPrefs.HasKey(lastLoginTimeKey))
        {
            string lastLoginTime = PlayerPrefs.GetString(lastLoginTimeKey);
            // Parse uses the invariant culture, like the ToString that stored it; a string that
            // fails to parse throws.
            System.DateTime loginTime = System.DateTime.Parse(lastLoginTime, System.Globalization.CultureInfo.InvariantCulture);
            System.DateTime currentTime = System.DateTime.Now;
            System.TimeSpan timeDifference = currentTime - loginTime;

            // Hours are truncated, so 12 h 59 min gives 12 and no bonus; 13 h is the first to pay.
            if ((int)timeDifference.TotalHours > 12)
            {
                int cointoadd = 50;
                AddCoins(cointoadd);
                reportText.text = string.Format("{0}", cointoadd);
                npctrue.GetComponent<Animator>().Play("report");
            }
        }

        SaveLastLoginTime();
}
    
    /// <summary>
    /// A short balance changes nothing and only plays the failure animation.
    /// </summary>
    public void BuyItem()
    {
        if (coinCount >= cost)
        {
            // همیشه آیتم خریداری می‌شود و سکه‌ها کاهش می‌یابد
            coinCount -= cost;
            PlayerPrefs.SetInt("emojishop", coinCount);
            PlayerPrefs.Save();
            UpdateCoinText();
            Debug.Log("آیتم خریداری شد!");

 npctrue.GetComponent<Animator>().Play(namefortrue);
            
        }
        else
        {
            npcfalse.GetComponent<Animator>().Play(nameforfalse);
            Debug.Log("تعداد سکه ها برای خرید کافی نیست!");
        }
    }

    public void AddCoins(int coinsToAdd)
    {
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("emojishop", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
        Debug.Log(string.Format("تعداد {0} سکه به حساب شما افزوده شد!", coinsToAdd));
    }
    public void SaveLastLoginTime()
    {
        string currentTime = System.DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture);
        PlayerPrefs.SetString(lastLoginTimeKey, currentTime);
        PlayerPrefs.Save();
    }

    private void UpdateCoinText()
    {
        // Update the UI text to display the current coin count
        coinText.text = coinCount.ToString();
    }
}
