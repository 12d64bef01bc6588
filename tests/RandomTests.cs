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

        Assert.All(new[] { picker.i1, picker.i2, picker.i3, picker.i4, picker.i5 }, o => Assert.True(o.activeSelf));
    }
}
