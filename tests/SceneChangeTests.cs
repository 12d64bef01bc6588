/*
 * Checks the scene-change buttons by booting a fresh game, registering the target scenes with
 * Host, calling each script's public method and reading Host.ActiveScene after Host.Frame().
 */
using UnityEngine;
using UnityStandIn;
using Xunit;

// J11 scene-change buttons.
public class SceneChangeTests
{
    [Fact]
    public void ButtonsLoadTheirSceneContinueTheSavedLevelAndQuit()
    {
        Scene.Boot();
        Host.AddScene("Menu");
        Host.AddScene("Level3");
        var stay = new GameObject("Stays");
        Scene.Add<ph1>().Scene2();
        Host.Frame();
        Assert.Equal("Menu", Host.ActiveScene);
        // A GameObject compares equal to null once it is destroyed, so this checks that loading
        // Menu discarded the object made in the earlier scene.
        Assert.True(stay == null);

        PlayerPrefs.SetInt("currentLevel", 2);
        // With currentLevel saved as 2, continueGame is expected to end in the scene named by
        // level3.
        var menu = Scene.Add<menuButtons>(m => m.level3 = "Level3");
        menu.continueGame();
        Host.Frame();
        Assert.Equal("Level3", Host.ActiveScene);

        Scene.Add<menuButtons>().exitGame();
        Assert.True(Host.HasQuit);
    }

    [Fact]
    public void SplashAndTriggerZoneLoadTheirScenes()
    {
        Scene.Boot();
        Host.AddScene("Menu");
        Scene.Add<lo1>();
        Host.Frame(0.5f);
        Assert.Equal("Main", Host.ActiveScene);
        Host.RunFrames(3, 0.5f);
        Assert.Equal("Menu", Host.ActiveScene);

        // The loop starts at the current count, so each added SceneN sits at build index N and
        // Scene36 ends at index 36.
        for (int i = Host.BuildScenes.Count; i <= 36; i++) Host.AddScene("Scene" + i);
        var zone = Scene.Add<lod36>().gameObject.AddComponent<Collider>();
        Host.TriggerEnter(zone, new GameObject("Ball").AddComponent<Collider>());
        Host.Frame();
        Assert.Equal("Scene36", Host.ActiveScene);
    }

    [Fact]
    public void LinkButtonOpensTheStorePage()
    {
        Scene.Boot();
        Scene.Add<vip>().OpenURL();
        Scene.Add<linkshow>(l => l.link = "https://t.me/example_channel").OpenURL();

        Assert.Equal(new[] { "myket://details?id=com.galdatra.pokerabadvip", "https://t.me/example_channel" }, Host.OpenedUrls);
    }
}
