using System;
using System.Globalization;
using UnityEngine;
using UnityStandIn;
using Xunit;

// J06 timed login rewards.
public class RewardTests
{
    /// <summary>A first launch, then the stored login time moved back as a run that long ago would have left it.</summary>
    static T Relaunch<T>(string timeKey, int hoursAway) where T : MonoBehaviour
    {
        Scene.Boot();
        Scene.Add<T>();
        Host.Frame();
        Assert.True(PlayerPrefs.HasKey(timeKey));
        PlayerPrefs.SetString(timeKey, DateTime.Now.AddHours(-hoursAway).ToString(CultureInfo.InvariantCulture));
        Host.Quit();
        Host.Boot("Main");
        T script = Scene.Add<T>();
        Host.Frame();
        return script;
    }

    [Fact]
    public void AwayBonusPaysOnceTheThresholdHasPassedSinceTheFirstLaunch()
    {
        var away = Relaunch<peygiri>("peygiritakhalof", 3);
        Assert.Equal(10, PlayerPrefs.GetInt("emojishop", 0));
        Assert.Equal("10", away.reportText.text);
        Assert.Equal(new[] { "report" }, away.npctrue.GetComponent<Animator>().played);

        var subsidy = Relaunch<yarane>("yaranetimemanager", 13);
        Assert.Equal(50, PlayerPrefs.GetInt("emojishop", 0));
        Assert.Equal("50", subsidy.coinText.text);
    }
}
