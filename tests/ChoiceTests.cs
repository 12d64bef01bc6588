/*
 * Checks the PlayerPrefs-backed choice scripts. Savers turn a ticked numbered flag into a stored
 * integer and show the matching object, writers only store the integer, and loaders read it back
 * to choose which object is active. Each test boots a scene, adds components with a setup
 * callback, advances frames through Host, and then asserts on PlayerPrefs values and activeSelf.
 * The tests share one mapping: flag levelN stores N − 1 and shows theNPC(N−1), and stage 0 is
 * plain theNPC.
 */
using System.Linq;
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

        // level5 stores 4. The default of -1 makes a missing key fail this check instead of
        // reading as 0.
        Assert.Equal(4, PlayerPrefs.GetInt("mainsaver", -1));
        Assert.True(saver.theNPC4.activeSelf);
        // Every other object is expected to be inactive, so a saver hides all but the chosen one.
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
        // chay is the key savechay writes and lodchay reads, and 1 selects theNPC1.
        PlayerPrefs.SetInt("chay", 1);
        // Here level1 holds a scene name rather than a flag, and NewGame is expected to switch to
        // that scene.
        var loader = Scene.Add<lodchay>(l => l.level1 = "Street");
        Host.Frame();

        Assert.True(loader.theNPC1.activeSelf);
        Assert.False(loader.theNPC.activeSelf);
        Assert.False(loader.theNPC2.activeSelf);

        loader.NewGame();
        Host.Frame();
        Assert.Equal("Street", Host.ActiveScene);
    }

    [Fact]
    public void SaversShowEveryStageTheyWriteAndChoicesMadeDuringPlay()
    {
        Scene.Boot();
        var open = Scene.Add<saveopen>(s => s.level5 = true);
        var dayNight = Scene.Add<saverooz>(s => s.level1 = true);
        Host.Frame();
        Assert.True(open.theNPC4.activeSelf);
        Assert.False(open.theNPC3.activeSelf);
        Assert.True(dayNight.theNPC.activeSelf);

        // Ticking a second flag while the scene runs moves the shown object on the next frame, so
        // the saver reads its flags every frame rather than only at start.
        dayNight.level2 = true;
        Host.Frame();
        Assert.True(dayNight.theNPC1.activeSelf);
        Assert.False(dayNight.theNPC.activeSelf);
    }

    [Fact]
    public void LoadersFollowTheirWriterDuringPlayOverItsWholeRange()
    {
        Scene.Boot();
        // faq starts at 0, so lodfaqr first shows theNPC. The savefaqr added later with level3
        // must then move it to theNPC2 while the scene runs.
        PlayerPrefs.SetInt("faq", 0);
        var faq = Scene.Add<lodfaqr>();
        var daWriter = Scene.Add<saveda>(s => s.level6 = true);
        var da = Scene.Add<loda>();
        // Two frames are run so that loda sees the value saveda writes, whichever of the two
        // updates first in a frame.
        Host.Frame();
        Host.Frame();
        Assert.True(da.theNPC5.activeSelf);
        Assert.False(da.theNPC4.activeSelf);

        Scene.Add<savefaqr>(s => s.level3 = true);
        Host.Frame();
        Host.Frame();
        Assert.True(faq.theNPC2.activeSelf);
        Assert.False(faq.theNPC.activeSelf);
    }

    [Fact]
    public void WithNoStoredChoiceSaversAndLoadersShowTheirFirstObjectAndKeepIt()
    {
        Scene.Boot();
        var saver = Scene.Add<saver5>();
        var tiers = Scene.Add<savemain>();
        var loader = Scene.Add<lodfog>();
        // Switches counts OnDisable calls on the first object. Zero after two frames means the
        // default object is never switched off and back on between frames.
        var first = saver.theNPC.AddComponent<Switches>();
        Host.RunFrames(2);

        Assert.True(saver.theNPC.activeSelf && tiers.theNPC.activeSelf && loader.theNPC.activeSelf);
        // The non-default objects of all three scripts stay hidden when no key is stored.
        Assert.False(saver.theNPC1.activeSelf || tiers.theNPC6.activeSelf || loader.theNPC2.activeSelf);
        Assert.Equal(0, first.off);
    }

    /// <summary>
    /// Counts how many times its GameObject is deactivated.
    /// </summary>
    sealed class Switches : MonoBehaviour { public int off; void OnDisable() => off++; }

    [Fact]
    public void StageSaverKeepsOnlyTheStoredStageShownWithoutSwitchingItOff()
    {
        Scene.Boot();
        var saver = Scene.Add<saveba>();
        // Reflection gathers every public GameObject field of saveba, so the checks cover all
        // stages without naming each one.
        GameObject[] stages = typeof(saveba).GetFields().Where(f => f.FieldType == typeof(GameObject)).Select(f => (GameObject)f.GetValue(saver)).ToArray();
        Host.Frame();
        Assert.Equal(new[] { saver.theNPC }, stages.Where(o => o.activeSelf));

        saver.level11 = true;
        Host.Frame();
        (saver.level11, saver.level12) = (false, true);
        var shown = saver.theNPC11.AddComponent<Switches>();
        Host.RunFrames(2);
        Assert.Equal(new[] { saver.theNPC11 }, stages.Where(o => o.activeSelf));
        // Zero OnDisable calls means the shown stage stays active across frames instead of being
        // hidden and re-shown.
        Assert.Equal(0, shown.off);
    }
}
