/*
 * Keeps an in-memory coin count, saved nowhere, that BuyItem lowers by cost and AddCoins raises,
 * with coinText rewritten every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class coinnumbers : MonoBehaviour
{
     public GameObject npctrue;
     public GameObject npcfalse;
    public string namefortrue;
    public string nameforfalse;
    public Text coinText;
    private int coinCount;
    public int cost = 10;
    void Update()
    {
        UpdateCoinText();
    }

    // تابع برای خرید آیتم از فروشگاه
    public void BuyItem()
    {
        if (coinCount >= cost)
        {
            coinCount -= cost;
            UpdateCoinText();
        }
    }

    // تابع افزایش سکه
    public void AddCoins(int coinsToAdd)
    {
        // A negative count is set to 1, and the added amount is dropped for that call.
        if (0 > coinCount)
        {
            coinCount = 1;
            return;
        }
            coinCount += coinsToAdd;
        UpdateCoinText();
    }
    // به روز رسانی متن نمایشگر سکه
    void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }
}
