// Stand-in for the Heyzap ad network, which can't be had here. An ad is available once it is
// preloaded for its tag. Showing one while its kind is enabled raises its events, calls back and
// uses it up; showing none, or showing while its kind is disabled, raises the show-failed event and
// calls the failed callback. The banner shows while banners are enabled. Each show is logged.
using System;
using System.Collections.Generic;
using UnityEngine;
using WelbeVel.Ads.Api;

namespace Heyzap
{
    public class HeyzapHandler : IAdHandler
    {
        private const string DefaultTag = "default";

        private readonly HashSet<string> interstitialAds = new HashSet<string>();
        private readonly HashSet<string> rewardedVideoAds = new HashSet<string>();

        public event Action<string> OnBannerAdLoadedEvent;
        public event Action<string> OnBannerAdErrorEvent;

        public event Action<string> OnInterstitialAdAvailableEvent;
        public event Action<string> OnInterstitialAdShowEvent;
        public event Action<string> OnInterstitialAdHideEvent;
        public event Action<string> OnInterstitialAdShowFailedEvent;

        public event Action<string> OnRewardedVideoAdAvailableEvent;
        public event Action<string> OnRewardedVideoAdShowEvent;
        public event Action<string> OnRewardedVideoAdHideEvent;
        public event Action<string> OnRewardedVideoAdShowFailedEvent;
        public event Action<string> OnRewardedVideoAdResultCompleteEvent;

#pragma warning disable 67 // the stand-in fetches no ads and plays no audio
        public event Action<string> OnInterstitialAdFetchFailedEvent;
        public event Action<string> OnInterstitialAdAudioStartedEvent;
        public event Action<string> OnInterstitialAdAudioFinishedEvent;
        public event Action<string> OnRewardedVideoAdFetchFailedEvent;
        public event Action<string> OnRewardedVideoAdAudioStartedEvent;
        public event Action<string> OnRewardedVideoAdAudioFinishedEvent;
#pragma warning restore 67

        public string Identifier
        {
            get { return "HeyzapHandler"; }
        }

        public bool IsBannerAdEnabled { get; private set; } = true;

        public bool IsInterstitialAdEnabled { get; private set; } = true;

        public bool IsRewardedVideoAdEnabled { get; private set; } = true;

        public bool IsInterstitialAdAvailable()
        {
            return IsInterstitialAdAvailable(DefaultTag);
        }

        public bool IsInterstitialAdAvailable(string tag)
        {
            return interstitialAds.Contains(tag);
        }

        public bool IsRewardedVideoAdAvailable()
        {
            return IsRewardedVideoAdAvailable(DefaultTag);
        }

        public bool IsRewardedVideoAdAvailable(string tag)
        {
            return rewardedVideoAds.Contains(tag);
        }

        public void SetBannerAdEnabledState(bool isEnabled)
        {
            IsBannerAdEnabled = isEnabled;
        }

        public void SetInterstitialAdEnabledState(bool isEnabled)
        {
            IsInterstitialAdEnabled = isEnabled;
        }

        public void SetRewardedVideoAdEnabledState(bool isEnabled)
        {
            IsRewardedVideoAdEnabled = isEnabled;
        }

        public void ShowInterstitialAd(Action onClosed, Action onFailed)
        {
            ShowInterstitialAd(DefaultTag, onClosed, onFailed);
        }

        public void ShowInterstitialAd(string tag, Action onClosed = null, Action onFailed = null)
        {
            if (!IsInterstitialAdEnabled || !interstitialAds.Remove(tag))
            {
                Debug.Log("Ad network: no interstitial shown for " + tag);
                OnInterstitialAdShowFailedEvent?.Invoke(tag);
                onFailed?.Invoke();
                return;
            }
            Debug.Log("Ad network: interstitial " + tag + " shown and closed");
            OnInterstitialAdShowEvent?.Invoke(tag);
            OnInterstitialAdHideEvent?.Invoke(tag);
            onClosed?.Invoke();
        }

        public void ShowRewardedVideoAd(Action onSucces = null, Action onClosed = null, Action onFailed = null)
        {
            ShowRewardedVideoAd(DefaultTag, onSucces, onClosed, onFailed);
        }

        /// <summary>
        /// The video always plays to its end here, so onClosed is not called.
        /// </summary>
        public void ShowRewardedVideoAd(string tag, Action onSucces, Action onClosed, Action onFailed)
        {
            if (!IsRewardedVideoAdEnabled || !rewardedVideoAds.Remove(tag))
            {
                Debug.Log("Ad network: no rewarded video shown for " + tag);
                OnRewardedVideoAdShowFailedEvent?.Invoke(tag);
                onFailed?.Invoke();
                return;
            }
            Debug.Log("Ad network: rewarded video " + tag + " played to its end");
            OnRewardedVideoAdShowEvent?.Invoke(tag);
            OnRewardedVideoAdResultCompleteEvent?.Invoke(tag);
            OnRewardedVideoAdHideEvent?.Invoke(tag);
            onSucces?.Invoke();
        }

        public void ShowBannerAd(int position)
        {
            ShowBannerAd();
        }

        public void ShowBannerAd()
        {
            if (!IsBannerAdEnabled)
            {
                Debug.Log("Ad network: banners are disabled");
                OnBannerAdErrorEvent?.Invoke(DefaultTag);
                return;
            }
            Debug.Log("Ad network: banner shown");
            OnBannerAdLoadedEvent?.Invoke(DefaultTag);
        }

        public void HideBannerAd()
        {
            Debug.Log("Ad network: banner hidden");
        }

        public void PreloadInterstitialAd()
        {
            PreloadInterstitialAd(DefaultTag);
        }

        public void PreloadInterstitialAd(string tag)
        {
            interstitialAds.Add(tag);
            OnInterstitialAdAvailableEvent?.Invoke(tag);
        }

        public void PreloadRewardedVideoAd()
        {
            PreloadRewardedVideoAd(DefaultTag);
        }

        public void PreloadRewardedVideoAd(string tag)
        {
            rewardedVideoAds.Add(tag);
            OnRewardedVideoAdAvailableEvent?.Invoke(tag);
        }
    }
}
