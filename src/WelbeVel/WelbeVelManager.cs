using System;
using AnalyticsService;
using UnityEngine;
using WelbeVel.Ads.Api;
using WelbeVel.Ads.Impl;
using WelbeVel.Analytics.Api;
using WelbeVel.Configurations.Api;

namespace WelbeVel
{
    /// <summary>
    /// Held by the game's first scene. Awake sets up the advertisement and the analytics that the
    /// scripts reach through the static members, from the game's own configuration.
    /// </summary>
    public class WelbeVelManager : MonoBehaviour
    {
        public static IAdvertisement Advertisement { get; private set; }

        public static IAnalyticsHandler AnalyticsHandler { get; private set; }

        private void Awake()
        {
            BuildConfig buildConfig = FindGameConfiguration().CreateBuildConfig();
            Advertisement = new Advertisement(new AdHandlerFactory().GetService(buildConfig.AdNetworkInUse));
            AnalyticsHandler = new AnalyticsServiceHandler(buildConfig.AnalyticsTrackingCodeAndroid);
        }

        /// <summary>
        /// The game's one GameConfiguration subclass, found among its scripts.
        /// </summary>
        private static GameConfiguration FindGameConfiguration()
        {
            foreach (Type type in typeof(GameConfiguration).Assembly.GetTypes())
            {
                if (type.IsSubclassOf(typeof(GameConfiguration)) && !type.IsAbstract)
                {
                    return (GameConfiguration)Activator.CreateInstance(type, new BuildConfig());
                }
            }
            return null;
        }
    }
}
