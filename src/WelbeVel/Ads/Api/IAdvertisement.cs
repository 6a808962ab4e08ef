/*
 * Gives game code one entry point for ads. It exposes the active IAdHandler and mirrors most of
 * its members. It adds parameterless show calls for interstitial and rewarded video ads. It has no
 * banner position overload, and no optional parameters, so every callback must be passed
 * explicitly.
 */
using System;

namespace WelbeVel.Ads.Api
{

    public interface IAdvertisement
    {
        /// <summary>
        /// Lets callers reach the handler directly, for example to subscribe to its ad events.
        /// </summary>
        IAdHandler AdHandler { get; }

        bool IsBannerAdEnabled { get; }

        bool IsInterstitialAdEnabled { get; }

        bool IsRewardedVideoAdEnabled { get; }

        bool IsInterstitialAdAvailable();

        bool IsInterstitialAdAvailable(string tag);

        bool IsRewardedVideoAdAvailable();

        bool IsRewardedVideoAdAvailable(string tag);

        void SetBannerAdEnabledState(bool isEnabled);

        void SetInterstitialAdEnabledState(bool isEnabled);

        void SetRewardedVideoAdEnabledState(bool isEnabled);

        void ShowInterstitialAd();

        void ShowInterstitialAd(Action onClosed, Action onFailed);

        void ShowInterstitialAd(string tag, Action onClosed, Action onFailed);

        void ShowRewardedVideoAd();

        void ShowRewardedVideoAd(Action onSucces, Action onClosed, Action onFailed);

        void ShowRewardedVideoAd(string tag, Action onSucces, Action onClosed, Action onFailed);

        void ShowBannerAd();

        void HideBannerAd();

        void PreloadInterstitialAd();

        void PreloadInterstitialAd(string tag);

        void PreloadRewardedVideoAd();

        void PreloadRewardedVideoAd(string tag);
    }
}
