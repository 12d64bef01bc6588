/*
 * Checks movement scripts frame by frame, using fixed frame times so that positions, velocities
 * and lifetimes can be worked out exactly. It covers snapping to a target, a projectile with a
 * destroy delay, global slow motion, scaled-time lifetimes, an easing follow camera, a bike that
 * stops at a tagged boundary, and a clamped camera look.
 */
using UnityEngine;
using UnityStandIn;
using Xunit;

// J30 bike controller, J31 snap to target, J32 self-moving object with a timed destroy, J33 slow motion, J35 constant
// velocity, J36 time to live, J37 follow camera.
public class MotionTests
{
    [Fact]
    public void SnapMovesOntoTheTargetOrWarns()
    {
        Scene.Boot();
        // The target's position is set during setup, but nothing moves until MoveToTargetPosition
        // is called.
        var mover = Scene.Add<MoveToTarget>(m => m.targetObject.transform.position = new Vector3(3, 4, 5));
        mover.MoveToTargetPosition();
        Assert.Equal("(3.00, 4.00, 5.00)", mover.transform.position.ToString());

        Object.Destroy(mover.targetObject);
        Host.Frame();
        mover.MoveToTargetPosition();
        // With the target destroyed, the same call logs this warning as the last log line.
        Assert.Equal("Warning: Target Object is not assigned!", Host.Log[Host.Log.Count - 1]);
    }

    [Fact]
    public void ProjectileMovesAndIsDestroyedAfterItsDelay()
    {
        Scene.Boot();
        var shot = Scene.Add<glolespeed>(g => (g.dest, g.speed) = (1f, 2f));
        // Four 0.25 s frames at speed 2 move the shot 2 units along x. A total of 1 s equals dest,
        // yet the object still exists.
        Host.RunFrames(4, 0.25f);
        Assert.Equal(2f, shot.transform.position.x, 3);
        Assert.False(shot == null);

        Host.Frame(0.25f);
        // One more frame passes the delay and the object is destroyed. == null uses Unity's
        // destroyed-object check.
        Assert.True(shot == null);
    }

    [Fact]
    public void SlowMotionScalesTimeForEveryone()
    {
        Scene.Boot();
        var slow = Scene.Add<slowmotion>(s => s.slowMotionFactor = 0.5f);
        var ball = Ballistic.Attach(new GameObject("Ball"), new Vector3(1, 0, 0));
        Host.Frame(1f);
        Host.Frame(1f);

        Assert.Equal(0.5f, Time.timeScale);
        // Velocity 1 over two 1 s frames gives 1.5 = 1 + 0.5, so the first frame ran at full speed
        // and only the second at half speed.
        Assert.Equal(1.5f, ball.transform.position.x, 3);
        Assert.Equal(0.75f, slow.transform.position.z, 3);
    }

    [Fact]
    public void TimeToLiveCountsScaledTime()
    {
        Scene.Boot();
        var ttl = TTL.Attach(new GameObject("Spark"), 1f);
        Host.RunFrames(3, 0.25f);
        // At timeScale 0 the ten frames add no time, so after 0.75 s the spark still lives. Three
        // more frames pass 1 s and remove it.
        Time.timeScale = 0;
        Host.RunFrames(10, 0.25f);
        Assert.False(ttl == null);

        Time.timeScale = 1;
        Host.RunFrames(3, 0.25f);
        Assert.True(ttl == null);
    }

    [Fact]
    public void CameraEasesTowardsThePlayerAndLooksAtHim()
    {
        Scene.Boot();
        var camera = Scene.Add<TwinStickCameraController>(c => { c.Offset = new Vector3(0, 20, -10); c.Snappiness = 5; });
        camera.PlayerTarget.position = new Vector3(10, 0, 0);
        Host.Frame(0.1f);
        // Snappiness 5 × 0.1 s closes half the gap in one frame, so x goes from 0 to 5.
        Assert.Equal("(5.00, 20.00, -10.00)", camera.transform.position.ToString());

        Host.RunFrames(100, 0.1f);
        Assert.Equal("(10.00, 20.00, -10.00)", camera.transform.position.ToString());
        Vector3 view = camera.transform.forward;
        // Looking from 20 up and 10 back at the player gives the direction (0, -20, 10)
        // normalised, which is (0, -0.89, 0.45).
        Assert.Equal("(0.00, -0.89, 0.45)", view.ToString());
    }

    [Fact]
    public void BikeSpeedsUpAndStopsAtTheBoundaryItTouches()
    {
        Scene.Boot();
        var bike = Scene.Add<MotorcycleController>(m => m.motorcycleObject.AddComponent<Rigidbody>());
        Rigidbody body = bike.motorcycleObject.GetComponent<Rigidbody>();
        Host.Frame();
        bike.OnRightButtonPressed();
        Host.RunFrames(4, 0.25f);
        // Four 0.25 s frames after pressing right reach velocity 2 along x.
        Assert.Equal(2f, body.velocity.x, 3);

        var wall = new GameObject("Wall") { tag = "RightBoundary" }.AddComponent<Collider>();
        Host.TriggerEnter(bike.gameObject.AddComponent<Collider>(), wall);
        Host.RunFrames(4, 0.25f);
        // After touching a RightBoundary-tagged collider, x velocity falls to 0 and stays there
        // for four more frames.
        Assert.Equal(0f, body.velocity.x, 3);
    }

    [Fact]
    public void HeldLookButtonStopsTheCameraAtItsClamp()
    {
        Scene.Boot();
        var walker = Scene.Add<playerMovementMobile>(p => (p.camRotSpeed, p.camRotClamp) = (7f, 30));
        walker.camLookUp();
        Host.RunFrames(30);
        // The held look ends within 3.5 degrees of -30 pitch, which is the negated camRotClamp.
        Assert.InRange(Quaternion.Angle(walker.camTransform.localRotation, Quaternion.Euler(-30, 0, 0)), 0f, 3.5f);
    }
}
