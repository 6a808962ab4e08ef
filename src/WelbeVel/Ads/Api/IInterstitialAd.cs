/*
 * Interstitial ad contract with an enabled flag and its setter. Preload, show and the availability
 * check each come as a plain overload and as one that takes a string tag.
 */
namespace WelbeVel.Ads.Api
{
    public interface IInterstitialAd : IInterstitialAdEvents
    {
        bool IsInterstitialAdEnabled { get; }

        void SetInterstitialAdEnabledState(bool isEnabled);

        void PreloadInterstitialAd();

        void PreloadInterstitialAd(string tag);

        void ShowInterstitialAd();

        void ShowInterstitialAd(string tag);

        bool IsInterstitialAdAvailable();

        bool IsInterstitialAdAvailable(string tag);
    }
}
