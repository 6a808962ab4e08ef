/*
 * Events raised across an interstitial ad's life: becoming available, shown, hidden, failed to
 * show or fetch, and audio start and finish, each carrying a string.
 */
using System;

namespace WelbeVel.Ads.Api
{
    public interface IInterstitialAdEvents
    {
        event Action<string> OnInterstitialAdAvailableEvent;

        event Action<string> OnInterstitialAdShowEvent;

        event Action<string> OnInterstitialAdHideEvent;

        event Action<string> OnInterstitialAdShowFailedEvent;

        event Action<string> OnInterstitialAdFetchFailedEvent;

        event Action<string> OnInterstitialAdAudioStartedEvent;

        event Action<string> OnInterstitialAdAudioFinishedEvent;
    }
}
