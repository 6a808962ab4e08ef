using System.Collections.Generic;
using Heyzap;
using UnityEngine;
using UnityEngine.UI;
using WelbeVel;
using WelbeVel.Ads.Api;
using WelbeVel.Ads.Impl;
using Xunit;
using static Scene;

public class AdsTests
{
    [Fact]
    public void AWatchedVideoAppliesTheReactionsAndKeepsTheUnlockUnderTheRewardName()
    {
        new GameObject("Manager").AddComponent<WelbeVelManager>();
        DefaultRewardedVideoPopups popups = new GameObject("Popups").AddComponent<DefaultRewardedVideoPopups>();
        Image image = new GameObject("Image").AddComponent<Image>();
        Sprite sprite = new Sprite();
        bool raised = false;
        // The reward's object is activated only after its fields, actions and events are all set,
        // so its Awake and OnEnable see the finished setup.
        DefaultRewardedVideoAdReward reward = AddReward(out Image lockImage);
        RewardActionSwitchSprite switchSprite = reward.gameObject.AddComponent<RewardActionSwitchSprite>();
        Set(switchSprite, "image", image);
        Set(switchSprite, "sprite", sprite);
        // These events take the place of Inspector wiring, closing a loop: the reward asks the
        // popups, and the popups' yes answer calls WatchAd on the reward.
        reward.gameObject.AddComponent<RewardActionRaiseEvent>().OnCallbackEvent = Wired(() => raised = true);
        reward.OnShowQuestionShowAdPopupEvent = Wired(popups.OnShowQuestionShowAdPopup);
        reward.OnShowNoAdPopupEvent = Wired(popups.OnShowNoAdsPopup);
        popups.OnWantToWatch = Wired(reward.WatchAd);
        reward.gameObject.SetActive(true);
        Assert.True(lockImage.enabled);

        // First round: no rewarded video has been preloaded, so answering Yes leads to the no-ads
        // popup instead of an ad.
        Click(reward);
        Assert.Equal("Do you want to watch a video to unlock this item?", Text(ShowingPopup().Labels[1]));
        Press("Yes");
        Assert.Equal("No ads available. Please check again later.", Text(ShowingPopup().Labels[0]));
        Press("OK");

        // After the preload, the same click and answer play the ad.
        WelbeVelManager.Advertisement.PreloadRewardedVideoAd();
        Click(reward);
        Press("Yes");

        // Once the ad is watched, no popup is left active, the sprite has been switched, the event
        // has been raised and the lock is hidden.
        Assert.Empty(Object.FindObjectsOfType<WelbeVel.UI.Impl.PopupBase>());
        Assert.Same(sprite, image.sprite);
        Assert.True(raised);
        Assert.False(lockImage.enabled);
        // A fresh reward with the same rewardName starts unlocked, so the unlock is kept under the
        // name and not on the first object.
        AddReward(out Image secondLock).gameObject.SetActive(true);
        Assert.False(secondLock.enabled);
    }

    private static DefaultRewardedVideoAdReward AddReward(out Image lockImage)
    {
        DefaultRewardedVideoAdReward reward = Inactive("Reward").AddComponent<DefaultRewardedVideoAdReward>();
        lockImage = new GameObject("Lock").AddComponent<Image>();
        Set(reward, "rewardName", "AdsTests reward");
        Set(reward, "lockedImage", lockImage);
        return reward;
    }

    [Fact]
    public void TheNamedHandlerShowsAPreloadedEnabledAdOnce()
    {
        new GameObject("Manager").AddComponent<WelbeVelManager>();
        IAdvertisement ads = WelbeVelManager.Advertisement;
        List<string> log = new List<string>();

        // Trace of the log: showing before preloading fails; after a preload it closes; a second
        // show fails because the preload is used up. A disabled rewarded video fails; once
        // re-enabled, the untagged show fails because only "level" was preloaded; the "level" show
        // is watched.
        Assert.IsType<HeyzapHandler>(ads.AdHandler);
        ads.ShowInterstitialAd(() => log.Add("closed"), () => log.Add("failed"));
        ads.PreloadInterstitialAd();
        ads.ShowInterstitialAd(() => log.Add("closed"), () => log.Add("failed"));
        ads.ShowInterstitialAd(() => log.Add("closed"), () => log.Add("failed"));
        ads.PreloadRewardedVideoAd("level");
        ads.SetRewardedVideoAdEnabledState(false);
        ads.ShowRewardedVideoAd("level", () => log.Add("watched"), null, () => log.Add("failed"));
        ads.SetRewardedVideoAdEnabledState(true);
        ads.ShowRewardedVideoAd(() => log.Add("watched"), null, () => log.Add("failed"));
        ads.ShowRewardedVideoAd("level", () => log.Add("watched"), null, () => log.Add("failed"));

        Assert.Equal(new[] { "failed", "closed", "failed", "failed", "failed", "watched" }, log);
    }
}
