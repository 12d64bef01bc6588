/*
 * Writes the stored exit or start times as InvariantCulture strings in PlayerPrefs before each
 * script wakes, then advances Host frames and checks the shown text and animator triggers.
 * Host.ApplicationPause, and Host.Quit followed by Host.Boot, cover the side that stores the time.
 */
using System;
using System.Globalization;
using UnityEngine;
using UnityStandIn;
using Xunit;

// J23 countdown that runs while the app is away, J24 hour-of-day switcher, J25 days since start.
// The scripts read the wall clock, so the tests write the stored times an earlier run would have.
public class TimeTests
{
    [Fact]
    public void CountdownSubtractsTheTimeAwayAndRingsOnce()
    {
        Scene.Boot();
        PlayerPrefs.SetString("LastExitTimeeee", DateTime.Now.AddSeconds(-250).ToString(CultureInfo.InvariantCulture));
        // 250 s away from a 252 s countdown leaves about 2 s, so the text starts 00:0 and twelve
        // half-second frames (6 s) run it out.
        var timer = Scene.Add<timerc>(t => { t.countdownDuration = 252; t.name = "ring"; });
        Host.Frame();
        Assert.StartsWith("00:0", timer.countdownText.text);

        Host.RunFrames(12, 0.5f);
        Assert.Equal("00:00", timer.countdownText.text);
        // One trigger after several frames at zero shows the ring fires once, not on every frame.
        Assert.Equal(new[] { "ring" }, timer.theNPC.GetComponent<Animator>().played);

        Host.ApplicationPause(true);
        // After the pause the stored exit time is expected to lie 249 to 253 s before now, read
        // back with InvariantCulture.
        Assert.InRange((DateTime.Now - DateTime.Parse(PlayerPrefs.GetString("LastExitTimeeee"), CultureInfo.InvariantCulture)).TotalSeconds, 249, 253);
    }

    [Fact]
    public void CountdownStartedUnderOneCultureGoesOnUnderAnother()
    {
        CultureInfo culture = CultureInfo.CurrentCulture;
        try
        {
            // The first run stores its time under fa-IR; the second reads it under en-US and must
            // still show 10:00 or just under.
            CultureInfo.CurrentCulture = new CultureInfo("fa-IR");
            Scene.Boot();
            Scene.Add<timerc3>();
            Host.Frame();
            Host.Quit();
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            Host.Boot("Main");
            var timer = Scene.Add<timerc3>();
            Host.Frame();
            Assert.Matches("^(10:00|09:5)", timer.countdownText.text);
        }
        finally { CultureInfo.CurrentCulture = culture; }
    }

    [Fact]
    public void CountdownAfterALongAbsenceStaysAtZeroAndRingsOnce()
    {
        Scene.Boot();
        // The test expects an hour away to exhaust the countdown, holding 00:00 and triggering
        // once.
        PlayerPrefs.SetString("LastExitTimeeee2", DateTime.Now.AddHours(-1).ToString(CultureInfo.InvariantCulture));
        var timer = Scene.Add<timerc2>(t => t.name = "ring");
        Host.RunFrames(3, 0.5f);
        Assert.Equal("00:00", timer.countdownText.text);
        Assert.Equal(new[] { "ring" }, timer.theNPC.GetComponent<Animator>().played);
    }

    [Fact]
    public void HourSwitcherShowsTheObjectsOfTheCurrentHour()
    {
        Scene.Boot();
        // other is the next hour, wrapping 23 to 0, so it never equals now.
        int now = DateTime.Now.Hour, other = (now + 1) % 24;
        var clock = Scene.Add<zaman>(z =>
        {
            (z.h20, z.h30, z.h40, z.h50, z.h60, z.h70, z.h80, z.h90) = (other, other, other, other, other, other, other, other);
            z.h10 = now;
            z.h1.SetActive(false); z.h2.SetActive(false); z.h3.SetActive(false);
        });
        Host.Frame();
        Assert.True(clock.h1.activeSelf);
        Assert.False(clock.h2.activeSelf);
        Assert.False(clock.h3.activeSelf);

        (clock.h10, clock.h20) = (other, now);
        // Moving now from h10 to h20 is expected to switch the shown object from h1 to h2 on the
        // next frame.
        Host.Frame();
        Assert.True(clock.h2.activeSelf);
        Assert.False(clock.h3.activeSelf);
    }

    [Fact]
    public void TrackerCountsWholeDaysAndAnimatesOncePerDay()
    {
        Scene.Boot();
        // The extra hour keeps the span above three days, so counting whole days gives 3.
        PlayerPrefs.SetString("StartDate", DateTime.Now.AddDays(-3).AddHours(-1).ToString(CultureInfo.InvariantCulture));
        var tracker = Scene.Add<CleanDaysTracker>();
        Host.Frame();
        Assert.Equal("Days Clean: 3", tracker.daysCleanText.text);
        Assert.StartsWith("Savings:\nProtein: 525 mg", tracker.savingsText.text);
        Assert.Equal(new[] { "testf" }, tracker.dailyAnimator.played);

        // Resetting shows 0 days without adding a second testf trigger.
        tracker.ResetStartDate();
        Assert.Equal("Days Clean: 0", tracker.daysCleanText.text);
        Assert.Single(tracker.dailyAnimator.played);
    }
}
