namespace WelbeVel.Configurations.Api
{
    /// <summary>
    /// A build's settings, all strings. AdNetworkInUse names the ad handler's class.
    /// </summary>
    public class BuildConfig
    {
        public string ProductName { get; set; }

        public string BundleIdentifierAndroid { get; set; }

        public string BundleVersionAndroid { get; set; }

        public string BundleVersionCodeAndroid { get; set; }

        public string AnalyticsTrackingCodeAndroid { get; set; }

        public string AdNetworkInUse { get; set; }
    }
}
