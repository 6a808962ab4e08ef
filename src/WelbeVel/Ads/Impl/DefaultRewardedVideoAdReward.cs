/*
 * Concrete reward button backed by WelbeVelManager.Advertisement that also saves the unlock once a
 * video is watched to the end.
 */
using UnityEngine;
using WelbeVel.Ads.Api;

namespace WelbeVel.Ads.Impl
{
    /// <summary>
    /// Plays the ad through WelbeVelManager.Advertisement and routes its three outcomes to the base
    /// handlers.
    /// </summary>
    public class DefaultRewardedVideoAdReward : RewardedVideoAdRewardBase {
    
        protected override void ShowAd()
        {
            Debug.Log("ShowAd");
            WelbeVelManager.Advertisement.ShowRewardedVideoAd(SuccesfullWatched, UnSuccesfulWatched, FailedToWatch);
        }

        protected override bool IsAdAvailable()
        {
            return WelbeVelManager.Advertisement.IsRewardedVideoAdAvailable();
        }

        /// <summary>
        /// The reactions and the unlocked popup run first through the base. Only afterwards is the
        /// flag saved and the lock visuals hidden, so later clicks and re-enables treat the reward
        /// as unlocked.
        /// </summary>
        protected override void SuccesfullWatched()
        {
            Debug.Log("SuccesfullWatched");
            base.SuccesfullWatched();
            isUnlocked = true;
            Disable();
            Debug.Log("Is Unlocked : " + isUnlocked);
        }
    }
}
