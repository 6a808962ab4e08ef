// Stand-in for the analytics service behind WelbeVelManager.AnalyticsHandler, which can't be
// reached here: it writes each event, with the tracking code, to the log.
using UnityEngine;
using WelbeVel.Analytics.Api;

namespace AnalyticsService
{
    public class AnalyticsServiceHandler : IAnalyticsHandler
    {
        private readonly string trackingCode;

        public AnalyticsServiceHandler(string trackingCode)
        {
            this.trackingCode = trackingCode;
        }

        public void LogEvent(string category, string action, string label, long value)
        {
            Debug.Log("Analytics " + trackingCode + ": " + category + " / " + action + " / " + label + " / " + value);
        }
    }
}
