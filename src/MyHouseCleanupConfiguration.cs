/*
 * Supplies this game's build settings: product name, Android bundle identifier, version name and
 * code, analytics tracking code, and which ad network handler to use.
 */
using WelbeVel.Configurations.Api;

public class MyHouseCleanupConfiguration : GameConfiguration
{
    public MyHouseCleanupConfiguration(BuildConfig buildConfig)
        : base(buildConfig)
    {
    }

    /// <summary>
    /// Each call returns a new BuildConfig. The version code and the ad handler are both given as
    /// strings.
    /// </summary>
    public override BuildConfig CreateBuildConfig()
    {
        return new BuildConfig()
        {
            ProductName = "My House Cleanup",
            BundleIdentifierAndroid = "com.ixdenia.myhousecleanup",
            BundleVersionAndroid = "1.0.3",
            BundleVersionCodeAndroid = "4",
            AnalyticsTrackingCodeAndroid = "YOUR_ANALYTICS_TRACKING_CODE",
            AdNetworkInUse = "HeyzapHandler"
        };
    }
}
