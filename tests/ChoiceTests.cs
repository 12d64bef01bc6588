using UnityEngine;
using UnityStandIn;
using Xunit;

// J01 choice savers, J02 choice writers, J03 choice loaders.
public class ChoiceTests
{
    [Fact]
    public void SaverStoresTheTickedChoiceAndShowsOnlyItsObject()
    {
        Scene.Boot();
        var saver = Scene.Add<savemain>(s => s.level5 = true);
        Host.Frame();

        Assert.Equal(4, PlayerPrefs.GetInt("mainsaver", -1));
        Assert.True(saver.theNPC4.activeSelf);
        Assert.All(new[] { saver.theNPC, saver.theNPC1, saver.theNPC2, saver.theNPC3, saver.theNPC5, saver.theNPC6 }, o => Assert.False(o.activeSelf));
    }

    [Fact]
    public void WriterStoresTheTickedChoice()
    {
        Scene.Boot();
        Scene.Add<savechay>(s => s.level3 = true);
        Host.Frame();

        Assert.Equal(2, PlayerPrefs.GetInt("chay", -1));
    }

    [Fact]
    public void LoaderShowsTheStoredChoiceAndStartsANewGame()
    {
        Scene.Boot();
        Host.AddScene("Street");
        PlayerPrefs.SetInt("chay", 1);
        var loader = Scene.Add<lodchay>(l => l.level1 = "Street");
        Host.Frame();

        Assert.True(loader.theNPC1.activeSelf);
        Assert.False(loader.theNPC.activeSelf);
        Assert.False(loader.theNPC2.activeSelf);

        loader.NewGame();
        Host.Frame();
        Assert.Equal("Street", Host.ActiveScene);
    }
}
