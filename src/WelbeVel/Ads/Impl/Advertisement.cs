/*
 * Wraps one IAdHandler that the constructor sets and keeps no state of its own. Every property and
 * method reads or calls the matching member of that handler, so availability, enabled states and
 * preloaded ads all live in the handler. WelbeVelManager builds it around whatever
 * AdHandlerFactory returns for the build's AdNetworkInUse.
 */
using System;
using WelbeVel.Ads.Api;

namespace WelbeVel.Ads.Impl
{
    /// <summary>
    /// Passes each call on to its ad handler. The parameterless Show calls pass no callbacks.
    /// </summary>
    public class Advertisement : IAdvertisement
    {
        /// <summary>
        /// Stores the handler as given, with no null check; a null handler makes each member throw
        /// NullReferenceException on its first use.
        /// </summary>
        public Advertisement(IAdHandler adHandler)
        {
            AdHandler = adHandler;
        }

        /// <summary>
        /// Only the constructor sets it; callers reach it for handler events that this class does
        /// not pass on, such as OnBannerAdLoadedEvent.
        /// </summary>
        public IAdHandler AdHandler { get; private set; }

        /// <summary>
        /// Read from the handler on every access, so a SetBannerAdEnabledState call shows here at
        /// once.
        /// </summary>
        public bool IsBannerAdEnabled
        {
            get { return AdHandler.IsBannerAdEnabled; }
        }

        public bool IsInterstitialAdEnabled
        {
            get { return AdHandler.IsInterstitialAdEnabled; }
        }

        public bool IsRewardedVideoAdEnabled
        {
            get { return AdHandler.IsRewardedVideoAdEnabled; }
        }

        /// <summary>
        /// Calls the handler's own tagless overload, so the handler picks the tag; HeyzapHandler
        /// uses "default".
        /// </summary>
        public bool IsInterstitialAdAvailable()
        {
            return AdHandler.IsInterstitialAdAvailable();
        }

        public bool IsInterstitialAdAvailable(string tag)
        {
            return AdHandler.IsInterstitialAdAvailable(tag);
        }

        public bool IsRewardedVideoAdAvailable()
        {
            return AdHandler.IsRewardedVideoAdAvailable();
        }

        public bool IsRewardedVideoAdAvailable(string tag)
        {
            return AdHandler.IsRewardedVideoAdAvailable(tag);
        }

        public void SetBannerAdEnabledState(bool isEnabled)
        {
            AdHandler.SetBannerAdEnabledState(isEnabled);
        }

        public void SetInterstitialAdEnabledState(bool isEnabled)
        {
            AdHandler.SetInterstitialAdEnabledState(isEnabled);
        }

        public void SetRewardedVideoAdEnabledState(bool isEnabled)
        {
            AdHandler.SetRewardedVideoAdEnabledState(isEnabled);
        }

        public void ShowInterstitialAd()
        {
            // Passes null for both callbacks, so the handler must accept missing callbacks, as
            // HeyzapHandler does with ?.Invoke.
            AdHandler.ShowInterstitialAd(null, null);
        }

        public void ShowInterstitialAd(Action onClosed, Action onFailed)
        {
            AdHandler.ShowInterstitialAd(onClosed, onFailed);
        }

        public void ShowInterstitialAd(string tag, Action onClosed, Action onFailed)
        {
            AdHandler.ShowInterstitialAd(tag, onClosed, onFailed);
        }

        public void ShowRewardedVideoAd()
        {
            AdHandler.ShowRewardedVideoAd(null, null, null);
        }

        public void ShowRewardedVideoAd(Action onSucces, Action onClosed, Action onFailed)
        {
            AdHandler.ShowRewardedVideoAd(onSucces, onClosed, onFailed);
        }

        public void ShowRewardedVideoAd(string tag, Action onSucces, Action onClosed, Action onFailed)
        {
            AdHandler.ShowRewardedVideoAd(tag, onSucces, onClosed, onFailed);
        }

        public void ShowBannerAd()
        {
            AdHandler.ShowBannerAd();
        }

        public void HideBannerAd()
        {
            AdHandler.HideBannerAd();
        }

        public void PreloadInterstitialAd()
        {
            AdHandler.PreloadInterstitialAd();
        }

        public void PreloadInterstitialAd(string tag)
        {
            AdHandler.PreloadInterstitialAd(tag);
        }

        public void PreloadRewardedVideoAd()
        {
            AdHandler.PreloadRewardedVideoAd();
        }

        public void PreloadRewardedVideoAd(string tag)
        {
            AdHandler.PreloadRewardedVideoAd(tag);
        }
    }
}
