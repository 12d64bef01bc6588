using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Coin wallet stored under the "netc" key. It plays a success or failure animation when a purchase
/// is attempted.
/// </summary>
public class netmanager : MonoBehaviour
{
    public GameObject npctrue;
    public string namefortrue;
    public string nameforfalse;
    public GameObject npcfalse;
    public int cost = 10; // هزینه خرید
    public Text coinText;
    private int coinCount;


    /// <summary>
    /// The count is reloaded from storage every frame, so changes made by other scripts to "netc"
    /// show up within one frame.
    /// </summary>
    void Update()
    {
        // مقدار کوین رو از PlayerPrefs میگیریم
        coinCount = PlayerPrefs.GetInt("netc", 0);
        UpdateCoinText(); // برای اینکه تعداد سکه ها آپدیت بشن

    }

    public void BuyItem()
    {
        // A purchase succeeds only when the balance is at least the cost. For example, 10 coins
        // with a cost of 10 leaves 0 coins.
        if (coinCount >= cost)
        {
            coinCount -= cost; // کوین های کاربر باید از خریدی که می کنه بیشتر باشن
            PlayerPrefs.SetInt("netc", coinCount); // تعداد جدید سکه ها رو ذخیره می کنه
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


    /// <summary>
    /// Spends a variable amount with no animation. If the balance is too low, nothing happens at
    /// all.
    /// </summary>
    public void useeee(int use)
    {
        if (coinCount >= use)
        {
            coinCount -= use; // کوین های کاربر باید از خریدی که می کنه بیشتر باشن
            PlayerPrefs.SetInt("netc", coinCount); // تعداد جدید سکه ها رو ذخیره می کنه
            PlayerPrefs.Save();
            UpdateCoinText();
            
        }
        
    }

    /// <summary>
    /// A negative amount lowers the balance without any floor, so the saved count can go below
    /// zero.
    /// </summary>
    public void AddCoins(int coinsToAdd)
    {
        coinCount += coinsToAdd;
        PlayerPrefs.SetInt("netc", coinCount);
        PlayerPrefs.Save();
        UpdateCoinText();
        Debug.Log("تعداد سکه های شما افزایش یافت!");
    }

    private void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
