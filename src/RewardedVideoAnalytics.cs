/*
 * When its button is clicked, logs one analytics event with category "RewardedVideo", action
 * "Unlocked", the label set in the Inspector, and value zero.
 */
using UnityEngine;
using UnityEngine.UI;
using WelbeVel;
using WelbeVel.UI.Api;

public class RewardedVideoAnalytics : ButtonBase
{
    private const string DefaultCategory = "RewardedVideo";
    private const string DefaultActionUnlocked = "Unlocked";

    [SerializeField] private string label;

    /// <summary>
    /// This parameter hides the serialized field, so OnClick passes the field in explicitly.
    /// </summary>
    private void LogEvent(string category, string action, string label, long value = 0)
    {
        WelbeVelManager.AnalyticsHandler.LogEvent(category, action, label, value);
    }

    protected override void OnClick()
    {
        LogEvent(DefaultCategory, DefaultActionUnlocked, label, 0);
    }
}
