/*
 * Checks that Datasack-bound components copy a sack's value into audio, camera and animation-event
 * targets, both on the first frame and immediately when the value changes later. It also checks
 * that Poke signals reach listeners. The second test runs a twin-stick round in which two enemy
 * types close on the player until DSM.GameRunning is cleared.
 */
using UnityEngine;
using UnityStandIn;
using Xunit;

// J26 Datasack bindings, J34 enemies chasing the player.
public class DatasackTests
{
    /// <summary>
    /// Builds a sack holding the given float. Its other fields keep their defaults.
    /// </summary>
    static Datasack Sack(float value)
    {
        var sack = ScriptableObject.CreateInstance<Datasack>();
        sack.fValue = value;
        return sack;
    }

    /// <summary>
    /// Creates a playing AudioSource under the given component, for the DS audio components on the
    /// parent to act on.
    /// </summary>
    static AudioSource Child(Component parent, float volume)
    {
        var source = new GameObject("Audio").AddComponent<AudioSource>();
        source.volume = volume;
        source.isPlaying = true;
        source.transform.SetParent(parent.transform);
        return source;
    }

    [Fact]
    public void AudioCameraAndAnimationEventFollowTheirSacks()
    {
        Scene.Boot();
        Datasack volume = Sack(0.5f), pitch = Sack(2f), loop = Sack(0), stop = Sack(0), fov = Sack(30f), poked = Sack(0);
        AudioSource source = null;
        var mixer = Scene.Add<DSAudioVolume>(d =>
        {
            source = Child(d, 0.8f);
            d.dataSack = volume;
            d.gameObject.AddComponent<DSAudioPitch>().dataSack = pitch;
            d.gameObject.AddComponent<DSAudioSetLoop>().dataSack = loop;
            d.gameObject.AddComponent<DSAudioStop>().dataSack = stop;
        });
        var camera = Scene.Add<DSCameraControl>(c => c.DataSackFOV = fov);
        var animationEvent = Scene.Add<DSAnimationEvent>(a => a.dataSack = poked);
        Host.Frame();
        // 0.4 is the sack's 0.5 times the source's own 0.8, so the volume binding scales the
        // starting volume rather than replacing it.
        Assert.Equal(0.4f, source.volume, 3);
        Assert.Equal(2f, source.pitch);
        Assert.Equal(30f, camera.GetComponent<Camera>().fieldOfView);

        volume.fValue = 0.25f;
        loop.bValue = true;
        fov.fValue = 45f;
        // No frame runs between the writes and these checks, so each binding reacts at once, for
        // example 0.25 × 0.8 = 0.2.
        Assert.Equal(0.2f, source.volume, 3);
        Assert.True(source.loop);
        Assert.Equal(45f, camera.GetComponent<Camera>().fieldOfView);

        stop.Poke();
        Assert.False(source.isPlaying);
        int heard = 0;
        poked.OnChanged += ds => heard++;
        // Poke on the component must raise its sack's OnChanged exactly once.
        animationEvent.Poke();
        Assert.Equal(1, heard);
    }

    [Fact]
    public void EnemiesCloseOnThePlayerUntilTheGameIsOver()
    {
        Scene.Boot();
        var player = new GameObject("Player");
        player.transform.position = new Vector3(10, 0, 0);
        Scene.Add<TwinStickGameManager>(m => m.player = player.transform);
        // GameRunning is set before any enemy moves. The loop below runs until the game clears it.
        DSM.GameRunning.bValue = true;
        // The chaser starts at the origin and faces +x towards the player at (10, 0, 0).
        var chaser = Enemy1.Attach(new GameObject("Chaser"), 5f);
        var shooter = Enemy2.Attach(new GameObject("Shooter"), 5f);
        shooter.transform.position = new Vector3(10, 2, 20);
        Host.Frame();
        Assert.Equal(1f, chaser.transform.forward.x, 3);
        // A forward.z of exactly -1 from (10, 2, 20) means the shooter turns only in the ground
        // plane and ignores its height difference.
        Assert.Equal(-1f, shooter.transform.forward.z, 3);

        // The 1000-frame cap ends the loop if the game never stops.
        for (int i = 0; i < 1000 && DSM.GameRunning.bValue; i++) Host.Frame();
        Assert.False(DSM.GameRunning.bValue);
        // The chaser ends within 1.2 units of the player. The shooter then holds still for 30 more
        // frames, nearer than its starting 20 units and at height 0.
        Assert.True((player.transform.position - chaser.transform.position).magnitude < 1.2f);
        Vector3 stopped = shooter.transform.position;
        Host.RunFrames(30);
        Assert.Equal(stopped, shooter.transform.position);
        Assert.True((player.transform.position - stopped).magnitude < 20f);
        Assert.Equal(0f, stopped.y);
    }
}
