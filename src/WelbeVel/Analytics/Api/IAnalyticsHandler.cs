namespace WelbeVel.Analytics.Api
{
    /// <summary>
    /// Sends one event to the analytics service.
    /// </summary>
    public interface IAnalyticsHandler
    {
        void LogEvent(string category, string action, string label, long value);
    }
}
