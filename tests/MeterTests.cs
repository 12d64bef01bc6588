/*
 * Checks two meters stored under PlayerHealthb: a read-only warning, and a draining meter that
 * eats on E and saves its value when destroyed.
 */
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
        // Health 3 is below reqadd 5, so req is shown.
        Assert.True(warning.req.activeSelf);
    }

    [Fact]
    public void HungerDrainsEatsOnEAndIsSavedWhenDestroyed()
    {
        Scene.Boot();
        PlayerPrefs.SetFloat("PlayerHealthb", 4f);
        var hunger = Scene.Add<ghaza>(g => { g.speed = 10f; g.reqqq = 10; });
        // speed 10 × 0.1 s drains 1, taking 4 down to 3, and req is shown at that level.
        Host.Frame(0.1f);
        Assert.Equal("3", hunger.healthText.text);
        Assert.True(hunger.req.activeSelf);

        Host.Press(KeyCode.E);
        Host.Frame(0.1f);
        // The frame's drain of 1 plus one bite lift 3 to 22, so each bite adds 20 here.
        Assert.Equal("22", hunger.healthText.text);
        Assert.False(hunger.req2.activeSelf);

        Object.Destroy(hunger.gameObject);
        Host.Frame(0.1f);
        // The destroy frame drains once more, from 22 to 21, and that value is the one written
        // back.
        Assert.Equal(21f, PlayerPrefs.GetFloat("PlayerHealthb"), 0);
    }
}
