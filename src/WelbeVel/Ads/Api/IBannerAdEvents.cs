/*
 * Events for banner load success and load error, each carrying a string.
 */
using System;

namespace WelbeVel.Ads.Api
{
    public interface IBannerAdEvents
    {

        event Action<string> OnBannerAdLoadedEvent;

        event Action<string> OnBannerAdErrorEvent;

    }
}
