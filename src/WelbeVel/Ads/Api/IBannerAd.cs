/*
 * Banner ad contract: an enabled flag with its setter, show, hide, destroy and an availability
 * check, plus the banner events.
 */
namespace WelbeVel.Ads.Api
{
    public interface IBannerAd : IBannerAdEvents
    {
        bool IsBannerAdEnabled { get; }

        void SetBannerAdEnabledState(bool isEnabled);

        void ShowBannerAd();

        void HideBannerAd();

        void DestroyBannerAd();

        bool IsBannerAdAvailable();
    }
}
