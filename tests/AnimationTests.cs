/*
 * xUnit tests that each boot a fresh scene with Scene.Boot, add the game's components through
 * Scene.Add with a lambda that sets their fields, and drive frames and, in one test, pointer input
 * through Host. They then check what each Animator recorded, which objects are active, or that
 * nothing was logged.
 */
using System.Linq;
using UnityEngine;
using UnityStandIn;
using Xunit;

// J10 random animation pickers, J15 Animator one-liners, J16 forced active state, J17 empty
// components, J18 taps on 3D objects.
public class AnimationTests
{
    [Fact]
    public void RandomPickerPlaysEachOfItsStatesAndNoOther()
    {
        Scene.Boot();
        var picker = Scene.Add<randomback>(p => (p.one, p.two, p.three, p.fur) = ("one", "two", "three", "fur"));
        // Suppose each call picked one of the four states at random. Then the odds that some state
        // stays unpicked in 200 calls are at most 4 × (3/4)^200, about 4e-25.
        for (int i = 0; i < 200; i++) picker.RandBack();

        // Repeats and order are dropped, so this checks for exactly these four names, none missing
        // and none extra.
        Assert.Equal(new[] { "fur", "one", "three", "two" }, picker.i1.GetComponent<Animator>().played.Distinct().OrderBy(s => s));
    }

    [Fact]
    public void OneLinersDriveTheirAnimator()
    {
        Scene.Boot();
        var looping = Scene.Add<playanimatupdate>(p => p.name = "idle");
        var flag = Scene.Add<setbool>();
        var triggers = Scene.Add<settrigvoid>(t => (t.s1, t.s2) = ("open", "close"));
        Host.RunFrames(2);
        flag.anjam();
        triggers.TriggE2();

        // Two frames give two entries, so one play per frame is expected.
        Assert.Equal(new[] { "idle", "idle" }, looping.theNPC.GetComponent<Animator>().played);
        Assert.True(flag.animator.bools["R"]);
        Assert.Equal(new[] { "close" }, triggers.img2.GetComponent<Animator>().triggers);
        flag.Noanjam();
        Assert.False(flag.animator.bools["R"]);
    }

    [Fact]
    public void ForcedStatesWinEveryFrame()
    {
        Scene.Boot();
        var hidden = Scene.Add<falsee>();
        var shown = Scene.Add<truob>(t => t.npc.SetActive(false));
        Host.Frame();
        // The object is turned on again between frames, and the next frame is expected to hide it
        // again.
        hidden.img1.SetActive(true);
        Host.Frame();

        Assert.False(hidden.img1.activeSelf);
        Assert.True(shown.npc.activeSelf);
    }

    [Fact]
    public void PlaceholderComponentsRunWithoutEffect()
    {
        Scene.Boot();
        Scene.Add<kidlevelreq>();
        Scene.Add<move>();
        Scene.Add<retr>();
        Scene.Add<save3>();
        Host.RunFrames(2);

        Assert.Empty(Host.Log);
    }

    [Fact]
    public void TapOnAColliderPlaysItsNamedAnimation()
    {
        Scene.Boot();
        var button = new GameObject("wave");
        button.AddComponent<Collider>();
        button.transform.position = new Vector3(0, 0, 10);
        var player = Scene.Add<click2>();
        var trigger = Scene.Add<clickt>();
        var detector = Scene.Add<detectg>();
        // Pointing at the screen corner is expected to miss the collider, so nothing plays and the
        // detector's object stays active.
        Host.PointAt(new Vector3(0, 0, 0));
        Host.Press(0);
        Host.Frame();
        Assert.Empty(player.theNPC.GetComponent<Animator>().played);
        Assert.True(detector.theNPC.activeSelf);

        Host.Release(0);
        Host.Frame();
        // This point is (540, 960) on the default 1080 by 1920 screen.
        Host.PointAt(new Vector3(Screen.width / 2, Screen.height / 2, 0));
        Host.Press(0);
        Host.Frame();
        Assert.Equal(new[] { "wave" }, player.theNPC.GetComponent<Animator>().played);
        Assert.Equal(new[] { "wave" }, trigger.theNPC.GetComponent<Animator>().triggers);
        Assert.False(detector.theNPC.activeSelf);
        Assert.Equal(new[] { "f" }, detector.thean.GetComponent<Animator>().triggers);
        // The button is still held here, and Assert.Single checks that holding it does not play
        // the animation again.
        Host.Frame();
        Assert.Single(player.theNPC.GetComponent<Animator>().played);
    }
}
