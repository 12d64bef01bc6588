/*
 * Checks four helpers: a per-frame condition poller, a sensor that reacts to screen resizes or a
 * manual trigger, MicroTouch's merging of mouse and touches, and MR's conversion of fractional
 * rects to screen pixels. Screen size and platform are set through Host before each check.
 */
using UnityEngine;
using UnityStandIn;
using Xunit;

// J38 condition poller, J39 screen change sensor, J40 mouse and touches, J41 screen rects.
public class HelperTests
{
    [Fact]
    public void PollerActsOnEveryFrameItsConditionHolds()
    {
        Scene.Boot();
        bool open = false;
        int runs = 0;
        ConstantTester.Create(() => open, () => runs++);
        Host.Frame();
        open = true;
        Host.RunFrames(3);
        open = false;
        Host.Frame();

        // Only the three frames in which open was true count. The frames before and after add
        // nothing.
        Assert.Equal(3, runs);
    }

    [Fact]
    public void SensorFiresOnAResizeAndWhenTriggered()
    {
        Scene.Boot();
        int fired = 0;
        var sensor = OrientationChangeSensor.Create(new GameObject("Canvas").transform, () => fired++);
        Host.Frame();
        Assert.Equal(0, fired);

        Host.SetScreen(1920, 1080);
        // Two frames after one resize give a single call, so the sensor fires once per change and
        // not every frame.
        Host.RunFrames(2);
        Assert.Equal(1, fired);

        // The trigger while the parent is active counts once. The trigger while it is inactive
        // adds nothing, and reactivating without a size change fires nothing more, so the total is
        // 2.
        OrientationChangeSensor.TriggerAll();
        sensor.transform.parent.gameObject.SetActive(false);
        OrientationChangeSensor.TriggerAll();
        sensor.transform.parent.gameObject.SetActive(true);
        Host.RunFrames(2);
        Assert.Equal(2, fired);
    }

    [Fact]
    public void MouseCountsAsTouchesOnDesktopOnly()
    {
        Scene.Boot();
        Host.SetPlatform(RuntimePlatform.WindowsEditor);
        Host.Touches(new Touch { fingerId = 3, position = new Vector2(10, 20), phase = TouchPhase.Moved });
        Host.PointAt(new Vector3(5, 6, 0));
        Host.Press(0);

        MicroTouch[] touches = MicroTouch.GatherMicroTouches();
        // The mouse comes first with fingerId -99, followed by the real touch with its own id of
        // 3.
        Assert.Equal(new[] { -99, 3 }, System.Array.ConvertAll(touches, t => t.fingerId));
        // A press seen for the first time reads Began. After a frame, releasing gives Ended.
        Assert.Equal(TouchPhase.Began, touches[0].phase);
        // Touch positions become Vector3 values with z = 0.
        Assert.Equal("(10.00, 20.00, 0.00)", touches[1].position.ToString());

        Host.Frame();
        Host.Release(0);
        Assert.Equal(TouchPhase.Ended, MicroTouch.GatherMicroTouches()[0].phase);
        Host.SetPlatform(RuntimePlatform.LinuxPlayer);
        // On a non-desktop player the mouse is left out, leaving only the touch.
        Assert.Single(MicroTouch.GatherMicroTouches());
    }

    [Fact]
    public void RectsScaleToTheScreen()
    {
        Scene.Boot();
        Host.SetScreen(1920, 1080);
        // Fractions map to pixels: x 0.5 × 1920 = 960, width 0.5 × 1920 = 960, height 1 × 1080 =
        // 1080.
        Rect half = MR.SR(new Rect(0.5f, 0, 0.5f, 1));

        Assert.Equal((960f, 0f, 960f, 1080f), (half.x, half.y, half.width, half.height));
        // LS is true while the screen is wider than tall, and MINAXIS is the shorter side, 1080
        // here.
        Assert.True(MR.LS);
        Assert.Equal(1080f, MR.MINAXIS);
        Host.SetScreen(1080, 1920);
        Assert.False(MR.LS);
    }
}
