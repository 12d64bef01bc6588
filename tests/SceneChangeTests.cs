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
        Assert.True(stay == null);

        PlayerPrefs.SetInt("currentLevel", 2);
        var menu = Scene.Add<menuButtons>(m => m.level3 = "Level3");
        menu.continueGame();
        Host.Frame();
        Assert.Equal("Level3", Host.ActiveScene);

        Scene.Add<menuButtons>().exitGame();
        Assert.True(Host.HasQuit);
    }
}
