using UnityEngine;
using UnityStandIn;
using Xunit;

// J08 hunger and stamina meters.
public class MeterTests
{
    [Fact]
    public void WarningComparesThePlayersSavedHealth()
    {
        Scene.Boot();
        PlayerPrefs.SetFloat("PlayerHealthb", 3f);
        var warning = Scene.Add<ghazareq>(g => g.reqadd = 5);
        Host.Frame();

        Assert.Equal("3", warning.healthText.text);
        Assert.True(warning.req.activeSelf);
    }
}
