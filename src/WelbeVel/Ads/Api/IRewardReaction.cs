/*
 * Single-action contract that RewardedVideoAdRewardBase calls on each implementing component on
 * its GameObject after a successful watch.
 */
using UnityEngine;

namespace WelbeVel.Ads.Api
{
    public interface IRewardReaction
    {
        void Apply();
    }
}
