/*
 * Defines the contract for an ad network back end covering banner, interstitial and rewarded video
 * ads. Each format has an enabled flag and a setter for it. Interstitial and rewarded video ads
 * also have availability checks and preload and show calls, each with an overload that takes a
 * string tag. Show calls report their outcome through optional callbacks for success, close and
 * failure. Lifecycle notifications come from the three inherited event interfaces.
 */
using System;

namespace WelbeVel.Ads.Api
{
    public interface IAdHandler : IBannerAdEvents, IInterstitialAdEvents, IRewardedVideoAdEvents
    {
        string Identifier { get; }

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

        /// <summary>
        /// The untagged overload requires both callbacks, while the tagged one defaults them to
        /// null.
        /// </summary>
        void ShowInterstitialAd(Action onClosed, Action onFailed);

        void ShowInterstitialAd(string tag, Action onClosed = null, Action onFailed = null);

        /// <summary>
        /// All three callbacks default to null here, but the tagged overload requires them.
        /// </summary>
        void ShowRewardedVideoAd(Action onSucces = null, Action onClosed = null, Action onFailed = null);

        void ShowRewardedVideoAd(string tag, Action onSucces, Action onClosed, Action onFailed);

        void ShowBannerAd(int position);

        void ShowBannerAd();

        void HideBannerAd();

        void PreloadInterstitialAd();

        void PreloadInterstitialAd(string tag);

        void PreloadRewardedVideoAd();

        void PreloadRewardedVideoAd(string tag);
    }
}
