/*
 * Runs a simulated Bitcoin market paid for with the shared "emojishop" coin count. Start restores
 * the price, the holdings and the last purchase price from PlayerPrefs and schedules a price tick
 * every second. Update re-reads the coins each frame and refreshes the texts. BuyBitcoin and
 * SellBitcoin read the amount from the input field, move coins and Bitcoin, and save both.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class bitc : MonoBehaviour
{
    public GameObject a1;
    public GameObject buy;
    public string truee;
    public string kahesh;
    public string afzayesh;
    public Text coinText;
    public int coinCount;
    public int cost = 10;

    public Text bitcoinText;
    public InputField bitcoinInputField;
    public TextMeshProUGUI bitcoinPriceText;
    public TextMeshProUGUI profitLossText;
    public float currentBitcoinPrice = 50f;
    public int priceChangeProbability = 50; // Probability of changing Bitcoin price (0-100)
    public float priceChangeRate = 0.05f; // Rate of change of Bitcoin price (e.g., 0.05 = 5%)
    private float playerBitcoin;
    private float initialBitcoinPrice = 50f;

    void Start()
    {
        currentBitcoinPrice = PlayerPrefs.GetFloat("bitcoinPricess", currentBitcoinPrice);
        playerBitcoin = PlayerPrefs.GetFloat("playerBitcoin", 0f);
        // With nothing saved, this falls back to the current price, so profit or loss starts at
        // 0%.
        initialBitcoinPrice = PlayerPrefs.GetFloat("initialBitcoinPrice", currentBitcoinPrice);

        UpdateBitcoinPriceText();
        UpdateProfitLossText();

        // The method is found by its name, so renaming ChangeBitcoinPrice stops the ticks without
        // a compile error.
        InvokeRepeating("ChangeBitcoinPrice", 1f, 1f);
    }

    void Update()
    {
        // Coins are re-read every frame, so changes that other scripts make under the same key
        // show up here, and buying and selling work from the saved count.
        coinCount = PlayerPrefs.GetInt("emojishop", 0);
        UpdateCoinText();
        UpdateBitcoinText();
        UpdateProfitLossText();
    }

    void ChangeBitcoinPrice()
    {
        // Integer Random.Range excludes the upper bound and returns 0 to 99, so a probability of
        // 50 changes the price for 50 of the 100 possible values.
        if (Random.Range(0, 100) < priceChangeProbability)
        {
            float changeFactor = Random.Range(0, 2) == 0 ? -1f : 1f; // Randomly decide to increase or decrease
            // Each step is a percentage of the current price: at 50 with rate 0.05 the price moves
            // by 2.5, to 52.5 or 47.5.
            currentBitcoinPrice += currentBitcoinPrice * priceChangeRate * changeFactor;
            PlayerPrefs.SetFloat("bitcoinPricess", currentBitcoinPrice);
            PlayerPrefs.Save();
            UpdateBitcoinPriceText();
            UpdateProfitLossText();
            Debug.Log("New Bitcoin Price: " + currentBitcoinPrice);
        }
    }

    public void BuyBitcoin()
    {
        if (float.TryParse(bitcoinInputField.text, out float amount) && amount > 0)
        {
            // The cost is rounded up: 0.3 BTC at 51.2 is 15.36, so it costs 16 coins.
            int totalCost = Mathf.CeilToInt(amount * currentBitcoinPrice);
            if (coinCount >= totalCost)
            {
                playerBitcoin += amount;
                coinCount -= totalCost;
                PlayerPrefs.SetInt("emojishop", coinCount);
                PlayerPrefs.SetFloat("playerBitcoin", playerBitcoin);
                // This purchase price becomes the new reference for profit and loss and replaces
                // the price of earlier purchases.
                PlayerPrefs.SetFloat("initialBitcoinPrice", currentBitcoinPrice);
                initialBitcoinPrice = currentBitcoinPrice;
                PlayerPrefs.Save();
                buy.GetComponent<Animator>().Play(truee);
                UpdateCoinText();
                UpdateBitcoinText();
                UpdateProfitLossText();
                Debug.Log($"Bought {amount} BTC for {totalCost} coins. Remaining coins: {coinCount}");
            }
            else
            {
                Debug.Log("Not enough coins to buy Bitcoin.");
            }
        }
        else
        {
            Debug.Log("Invalid Bitcoin amount.");
        }
    }

    public void SellBitcoin()
    {
        if (float.TryParse(bitcoinInputField.text, out float amount) && amount > 0)
        {
            if (playerBitcoin >= amount)
            {
                // Earnings are rounded down, so 0.3 BTC at 51.2 pays 15 coins.
                int totalEarnings = Mathf.FloorToInt(amount * currentBitcoinPrice);
                playerBitcoin -= amount;
                coinCount += totalEarnings;
                PlayerPrefs.SetInt("emojishop", coinCount);
                PlayerPrefs.SetFloat("playerBitcoin", playerBitcoin);
                PlayerPrefs.Save();
                UpdateCoinText();
                UpdateBitcoinText();
                UpdateProfitLossText();
                Debug.Log($"Sold {amount} BTC for {totalEarnings} coins. Total coins: {coinCount}");
            }
            else
            {
                Debug.Log("Not enough Bitcoin to sell.");
            }
        }
        else
        {
            Debug.Log("Invalid Bitcoin amount.");
        }
    }

    void UpdateCoinText()
    {
        coinText.text = coinCount.ToString();
    }

    void UpdateBitcoinText()
    {
        bitcoinText.text = playerBitcoin.ToString("F4") + " BTC";
    }

    void UpdateBitcoinPriceText()
    {
        bitcoinPriceText.text = currentBitcoinPrice.ToString("F2");
    }

    void UpdateProfitLossText()
    {
        if (playerBitcoin > 0)
        {
            // Measured against the last purchase price: bought at 50 and now at 52.5, it shows
            // 5.00%.
            float profitLossPercentage = ((currentBitcoinPrice - initialBitcoinPrice) / initialBitcoinPrice) * 100f;
            profitLossText.text = profitLossPercentage.ToString("F2") + "%";
        }
        else
        {
            profitLossText.text = "0%";
        }
    }
}
