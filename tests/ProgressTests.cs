/*
 * Checks PlayerPrefs-backed progress: a wallet, XP levels, a pass/fail shop, battle hit points and
 * counters. Several tests quit and boot again, or read the stored keys, to prove that values
 * persist beyond the component.
 */
using UnityEngine;
using UnityStandIn;
using Xunit;

// J04 wallets and counters, J05 XP and levels.
public class ProgressTests
{
    [Fact]
    public void WalletAddsSpendsWhenAffordableAndKeepsTheBalance()
    {
        Scene.Boot();
        var wallet = Scene.Add<shopemoji>(w => w.truee = "bought");
        Host.Frame();

        wallet.Addseke(30);
        // 30 covers only one purchase of 20. The second is refused, leaving 10 and one buy
        // animation.
        wallet.buyy(20);
        wallet.buyy(20);
        Host.Frame();

        Assert.Equal("10", wallet.coinText.text);
        Assert.Equal(new[] { "bought" }, wallet.buy.GetComponent<Animator>().played);
        // Quitting and booting again proves the balance was saved under emojishop.
        Host.Quit();
        Host.Boot("Main");
        Assert.Equal(10, PlayerPrefs.GetInt("emojishop", 0));
    }

    [Fact]
    public void ExperienceRaisesTheLevelAndUnlocksItsObjects()
    {
        Scene.Boot();
        var stats = Scene.Add<PlayerStats>(s => { s.a3.SetActive(false); s.a4.SetActive(false); });
        Host.Frame();

        // 250 XP raises the level from 1 to 3 and leaves 50, so each level costs 100 here, with
        // one Lev play per level gained.
        stats.AddExperience(250);
        Host.Frame();

        Assert.Equal(3, PlayerPrefs.GetInt("Level", 0));
        Assert.Equal(50, PlayerPrefs.GetInt("Experience", 0));
        Assert.Equal("3", stats.levelText.text);
        Assert.Equal(new[] { "Lev", "Lev" }, stats.theNPC.GetComponent<Animator>().played);
        // a3 unlocks at level 3, while a4 stays hidden.
        Assert.True(stats.a3.activeSelf);
        Assert.False(stats.a4.activeSelf);
    }

    [Fact]
    public void ShopPlaysItsAnimationOnEitherOutcome()
    {
        Scene.Boot();
        var shop = Scene.Add<netshop>(s => { s.namefortrue = "yes"; s.nameforfalse = "no"; s.cost = 10; });
        PlayerPrefs.SetInt("CoinCount", 15);
        Host.Frame();

        // 15 coins afford one buy at 10. The second buy, with 5 left, fails and plays
        // nameforfalse.
        shop.BuyItem();
        shop.BuyItem();
        Assert.Equal(new[] { "yes" }, shop.npctrue.GetComponent<Animator>().played);
        Assert.Equal(new[] { "no" }, shop.npcfalse.GetComponent<Animator>().played);
        Assert.Equal(5, PlayerPrefs.GetInt("CoinCount", 0));
    }

    [Fact]
    public void BattleHitPointsFallToAWin()
    {
        Scene.Boot();
        var enemy = Scene.Add<hp>();
        Host.Frame();
        // Random damage leaves 82 to 88 hit points. A card of exactly that amount brings them to 0
        // and triggers the win.
        enemy.randomhpenemysabz();
        Host.Frame();
        int left = int.Parse(enemy.coinText.text);
        Assert.InRange(left, 82, 88);

        enemy.usecard(left);
        Host.Frame();
        Assert.Equal("0", enemy.coinText.text);
        Assert.Equal(new[] { "win" }, enemy.buy.GetComponent<Animator>().played);
        Assert.Equal(new[] { "win" }, enemy.a1.GetComponent<Animator>().triggers);
    }

    [Fact]
    public void CountersKeepTheSavedCountAndEachRuleFiresOnItsOwn()
    {
        Scene.Boot();
        PlayerPrefs.SetInt("heartsaveee", 3);
        var hearts = Scene.Add<hearth>();
        var meter = Scene.Add<addmanager4>(m => m.playerprefs1 = "meter");
        var self = Scene.Add<selfhpsaver>();
        // These keys are written after Add but before the first frame, and the scripts still read
        // them on that frame.
        PlayerPrefs.SetInt("meter", 20);
        PlayerPrefs.SetInt("selfhpsaver", 1000);
        Host.Frame();
        Assert.Equal("3", hearts.coinText.text);
        Assert.True(meter.a2.activeSelf);
        Assert.Contains("die", meter.a3.GetComponent<Animator>().played);

        for (int i = 0, before = 1000; i < 20; i++, before = self.coinCount)
        {
            self.randomdamgesabz();
            // Each call removes one of five fixed damage values from coinCount.
            Assert.Contains(before - self.coinCount, new[] { 7, 11, 3, 16, 6 });
        }
    }
}
