/*
 * Single contract for an ad network that combines every interstitial, rewarded video, banner, init
 * and event interface with a string Identifier.
 */
namespace WelbeVel.Ads.Api
{
    public interface IAdNetwork : IInterstitialAd, IRewardedVideoAd, IBannerAd, IAdNetworkInit, IInterstitialAdEvents, IRewardedVideoAdEvents, IBannerAdEvents
    {
        string Identifier { get; }
    }
}
