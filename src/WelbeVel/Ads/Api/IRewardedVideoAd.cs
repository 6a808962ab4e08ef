/*
 * Rewarded video contract with an enabled flag and its setter. Preload, show and the availability
 * check each come as a plain overload and as one that takes a string tag.
 */
namespace WelbeVel.Ads.Api
{
    public interface IRewardedVideoAd : IRewardedVideoAdEvents
    {
        bool IsRewardedVideoAdEnabled { get; }

        void SetRewardedVideoAdEnabledState(bool isEnabled);

        void PreloadRewardedVideoAd();

        void PreloadRewardedVideoAd(string tag);

        void ShowRewardedVideoAds();

        void ShowRewardedVideoAds(string tag);

        bool IsRewardedVideoAvailable();

        bool IsRewardedVideoAvailable(string tag);
    }
}
