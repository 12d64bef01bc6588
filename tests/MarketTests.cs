/*
 * Checks that bitc buys coins at the stored price, spending from the emojishop wallet and
 * resetting the profit figure.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandIn;
using Xunit;

// J43 coin market.
public class MarketTests
{
    [Fact]
    public void BuyingAtTheCurrentPriceMakesItTheEntryPrice()
    {
        Scene.Boot();
        PlayerPrefs.SetInt("emojishop", 100);
        PlayerPrefs.SetFloat("bitcoinPricess", 50f);
        PlayerPrefs.SetFloat("playerBitcoin", 1f);
        PlayerPrefs.SetFloat("initialBitcoinPrice", 40f);
        var market = Scene.Add<bitc>(m => m.truee = "bought");
        Host.Frame();
        // Profit is (50 − 40) / 40 = 25% over the entry price.
        Assert.Equal("25.00%", market.profitLossText.text);

        market.bitcoinInputField.text = "0.5";
        // Buying 0.5 at 50 costs 25, leaving 75 coins. Holdings become 1.5 and the entry price
        // becomes 50, so profit reads 0%.
        market.BuyBitcoin();
        Host.Frame();

        Assert.Equal("0.00%", market.profitLossText.text);
        Assert.Equal("75", market.coinText.text);
        Assert.Equal("1.5000 BTC", market.bitcoinText.text);
        Assert.Equal(new[] { "bought" }, market.buy.GetComponent<Animator>().played);
    }
}
