/*
 * Exercises device-facing scripts: package and cheat-folder checks, vibration, and objects shown
 * while a key is held or while a Player-tagged collider is inside a trigger. The first test
 * changes the process-wide environment variable and working directory, so it restores both in
 * finally.
 */
using System;
using System.IO;
using UnityEngine;
using UnityStandIn;
using Xunit;

// J29 anti-cheat and package checks, J44 vibration, J45 show while "m" is held, J46 show while the
// player is in a trigger.
public class DeviceTests
{
    [Fact]
    public void ChecksWarnOnTheTargetPackageAndOnTheCheatToolsFolder()
    {
        string before = Environment.CurrentDirectory;
        try
        {
            Environment.SetEnvironmentVariable("UNITY_IDENTIFIER", "com.example.clone");
            // A fresh temp working directory means the cheat-folder check finds nothing until the
            // test creates the folder below.
            Environment.CurrentDirectory = Directory.CreateTempSubdirectory().FullName;
            Scene.Boot();
            var clone = Scene.Add<hackcheck>(h => h.targetPackageName = "com.example.clone");
            var genuine = Scene.Add<hackcheck>(h => h.targetPackageName = "com.example.other");
            // name sets the animation that anti plays when it warns.
            var clean = Scene.Add<anti>(a => a.name = "warn");
            Host.Frame();
            // Only the hackcheck whose target matches UNITY_IDENTIFIER plays "error". The
            // mismatched one and anti, with no folder yet, play nothing.
            Assert.Equal(new[] { "error" }, clone.theNPC.GetComponent<Animator>().played);
            Assert.Empty(genuine.theNPC.GetComponent<Animator>().played);
            Assert.Empty(clean.theNPC.GetComponent<Animator>().played);

            // The path is relative, so the folder is created inside the temp directory.
            Directory.CreateDirectory("storage/emulated/0/Android/data/ru.jylani.hacker");
            var cheated = Scene.Add<anti>(a => a.name = "warn");
            Host.Frame();
            Assert.Equal(new[] { "warn" }, cheated.theNPC.GetComponent<Animator>().played);
        }
        finally
        {
            // Undoing both changes keeps this test's setup from leaking into other tests.
            Environment.SetEnvironmentVariable("UNITY_IDENTIFIER", null);
            Environment.CurrentDirectory = before;
        }
    }

    [Fact]
    public void PhoneVibratesEveryFrameAndOnTheButton()
    {
        Scene.Boot();
        var buzz = Scene.Add<vibre>();
        Host.RunFrames(2);
        buzz.vib();

        // Three vibrations: one per frame over two frames, plus one from vib().
        Assert.Equal(3, Host.Vibrations);
    }

    [Fact]
    public void ObjectShowsWhileTheButtonIsHeld()
    {
        Scene.Boot();
        // The object starts hidden, so being shown can only come from the key.
        var map = Scene.Add<imag>(m => Scene.Get<GameObject>(m, "thisobject").SetActive(false));
        GameObject shown = Scene.Get<GameObject>(map, "thisobject");
        Host.Press("m");
        Host.Frame();
        Assert.True(shown.activeSelf);
        // A second frame with the key still down keeps the object shown, so the script follows the
        // held state and not just the press.
        Host.Frame();
        Assert.True(shown.activeSelf);

        Host.Release("m");
        Host.Frame();
        Assert.False(shown.activeSelf);
    }

    [Fact]
    public void ObjectShowsWhileThePlayerIsInsideTheTrigger()
    {
        Scene.Boot();
        var zone = Scene.Add<showc>(s => Scene.Get<GameObject>(s, "thisobject").SetActive(false));
        Collider trigger = zone.gameObject.AddComponent<Collider>();
        var player = new GameObject("Player") { tag = "Player" }.AddComponent<Collider>();
        var ball = new GameObject("Ball").AddComponent<Collider>();
        GameObject shown = Scene.Get<GameObject>(zone, "thisobject");

        // Ball has no Player tag, so its enter and exit change nothing. Only the tagged collider
        // toggles the object.
        Host.TriggerEnter(trigger, ball);
        Assert.False(shown.activeSelf);
        Host.TriggerEnter(trigger, player);
        Assert.True(shown.activeSelf);
        Host.TriggerExit(trigger, ball);
        Assert.True(shown.activeSelf);
        Host.TriggerExit(trigger, player);
        Assert.False(shown.activeSelf);
    }
}
