/*
 * Clicks a RewardedVideoAnalytics labelled Broom and checks the console for the tracking code and
 * the unlock event.
 */
using System;
using System.IO;
using UnityEngine;
using WelbeVel;
using Xunit;
using static Scene;

public class AnalyticsTests
{
    [Fact]
    public void AClickLogsTheUnlockWithItsLabelAndTheTrackingCode()
    {
        new GameObject("Manager").AddComponent<WelbeVelManager>();
        RewardedVideoAnalytics analytics = new GameObject("Analytics").AddComponent<RewardedVideoAnalytics>();
        Set(analytics, "label", "Broom");
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);

        Click(analytics);

        Console.SetOut(console);
        Assert.Contains("YOUR_ANALYTICS_TRACKING_CODE", log.ToString());
        Assert.Contains("RewardedVideo / Unlocked / Broom / 0", log.ToString());
    }
}
