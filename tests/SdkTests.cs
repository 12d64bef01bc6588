/*
 * Drives the ad manager, the purchase button and the player through their public calls and Host
 * frames, using Host.Wire to add the UnityEvent listeners a scene would hold. The ad test also
 * loads a second scene to check that a second AdsManager is discarded and the first stays
 * AdsManager.Instance.
 */
using System.Linq;
using AdiveryUnity;
using EasyJoystick;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStandIn;
using Xunit;

// J27 ads, J28 in-app purchase, J30 player movement (joystick).
public class SdkTests
{
    /// <summary>
    /// Fills the private ad ids before the manager wakes; the test later expects the reward and
    /// interstitial ids, in call order, in the list of shown ads.
    /// </summary>
    static AdsManager Ads() => Scene.Add<AdsManager>(a =>
    {
        Scene.Set(a, "APP_ID", "app");
        Scene.Set(a, "INTER_ID", "inter");
        Scene.Set(a, "REWARD_ID", "reward");
        Scene.Set(a, "BANNER_ID", "banner");
    });

    [Fact]
    public void AdsManagerServesRewardsAndInterstitialsAcrossScenes()
    {
        Scene.Boot();
        Host.AddScene("Level2");
        var ads = Ads();
        var button = Scene.Add<testAd>(t => t.name = "thanks");
        Host.RunFrames(2);
        Assert.True(Scene.Get<BannerAd>(ads, "bannerAd").IsShown);

        button.showRewardAd();
        button.showInterAd();
        Host.Frame();
        Assert.Equal(new[] { "thanks" }, Scene.Get<GameObject>(button, "msgbox").GetComponent<Animator>().played);
        Assert.Equal(new[] { "reward", "inter" }, Adivery.Shown);

        SceneManager.LoadScene("Level2");
        Host.Frame();
        var duplicate = Ads();
        var later = Scene.Add<testAd>(t => t.name = "again");
        // A second AdsManager is expected to be destroyed when one already exists, so its
        // reference compares equal to null.
        Assert.True(duplicate == null);
        Assert.Same(ads, AdsManager.Instance);

        later.showRewardAd();
        Host.Frame();
        Assert.Equal(new[] { "again" }, Scene.Get<GameObject>(later, "msgbox").GetComponent<Animator>().played);
    }

    [Fact]
    public void PurchaseButtonReportsTheUnpaidFailureAndCompletesOncePaid()
    {
        Scene.Boot();
        var store = Scene.Add<MyketInApp>();
        var events = Scene.Add<SampleEventManager>();
        string failure = null;
        // The first listener keeps the error text; while unpaid, the click is expected to fail
        // with an error naming product 300c.
        Host.Wire(store.onPurchaseFailed, error => failure = error);
        Host.Wire(store.onPurchaseFailed, events.PurchaseFaild);
        var buy = Scene.Add<ButtonINAPP>();
        Host.Wire(buy.onPurchaseComplete, events.purchas300coin);
        Host.Frame();

        buy.GetComponent<Button>().onClick.Invoke();
        Assert.Contains("300c", failure);
        Assert.Equal("inja mitoonid be karbar begid pardakht anjam nashod", Host.Log.Last());

        // Once 300c is marked paid, the same click completes and onPurchaseComplete reaches
        // purchas300coin.
        store.MarkPaid("300c");
        buy.GetComponent<Button>().onClick.Invoke();
        Assert.Equal("inja mitoonid 300 seke ezafe konid", Host.Log.Last());
    }

    [Fact]
    public void PlayerFollowsTheJoystickOnTheGround()
    {
        Scene.Boot();
        var player = Scene.Add<Player>(p => Scene.Set(p, "speed", 2f));
        player.transform.position = new Vector3(0, 3, 0);
        // Stick (1, -0.5) at speed 2 over a 0.5 s frame moves x by 1 and z by -0.5 while y stays
        // 3, so stick x drives world x and stick y drives world z.
        Host.Stick(Scene.Get<Joystick>(player, "joystick"), 1f, -0.5f);
        Host.Frame(0.5f);

        Assert.Equal("(1.00, 3.00, -0.50)", player.transform.position.ToString());
    }
}
