/*
 * Checks that the random pickers reach every choice over 200 calls. Object pickers are checked
 * through activeSelf, and animation pickers through the names their Animator records.
 */
using System.Linq;
using UnityEngine;
using UnityStandIn;
using Xunit;

// J09 random object pickers, J10 random animation pickers.
public class RandomTests
{
    [Fact]
    public void PickerCanShowEachOfItsObjects()
    {
        Scene.Boot();
        var picker = Scene.Add<randfal>(p => new[] { p.i1, p.i2, p.i3, p.i4, p.i5 }.ToList().ForEach(o => o.SetActive(false)));
        for (int i = 0; i < 200; i++) picker.rand();

        // All five must be active at the end, so a pick turns its object on without hiding the
        // others.
        Assert.All(new[] { picker.i1, picker.i2, picker.i3, picker.i4, picker.i5 }, o => Assert.True(o.activeSelf));
    }

    [Fact]
    public void PickersReachEveryChoiceAndPlayOneAnimationACall()
    {
        Scene.Boot();
        var three = Scene.Add<random3e>();
        var chest = Scene.Add<randomanim7>(a => (a.one, a.two, a.three, a.four, a.five, a.six, a.seven) = ("1", "2", "3", "4", "5", "6", "7"));
        var states = Scene.Add<randoma>(a => (a.s1, a.s2, a.s3, a.s4, a.s5, a.s6, a.s7) = ("1", "2", "3", "4", "5", "6", "7"));
        bool thirdShown = false;
        for (int i = 1; i <= 200; i++)
        {
            three.Randnov();
            thirdShown |= three.i3.activeSelf;
            chest.RandChestOpen();
            states.open();
            // Exactly one new animation plays per call, so the count matches the call number.
            Assert.Equal(i, chest.i1.GetComponent<Animator>().played.Count);
            Assert.Equal(i, states.img.GetComponent<Animator>().played.Count);
        }
        Assert.True(thirdShown);
        // Across 200 calls all seven names appear.
        Assert.Equal(7, chest.i1.GetComponent<Animator>().played.Distinct().Count());
        Assert.Equal(7, states.img.GetComponent<Animator>().played.Distinct().Count());
    }
}
