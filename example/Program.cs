/*
 * Runs five scenes in turn against the static Advertisement that the WelbeVelManager set up first,
 * and prints what each one does. Scripts that need their fields when they wake are added to
 * inactive GameObjects, filled through Scene.Set and only then activated, because Unity wakes a
 * component on an inactive object when that object is activated. Answer and Press find the popup
 * through Scene.ShowingPopup, so exactly one PopupBase may be active each time they run. Ad state
 * carries over: what UnlockReward preloads or turns off stays on the same handler when ShowAds
 * runs.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using WelbeVel;
using WelbeVel.Ads.Impl;
using WelbeVel.UI.Impl;
using static Scene;

/// <summary>
/// The start: does what the engine, the scene and the player would do. It builds the scene, sets
/// the serialized fields and wires the Inspector's events, then clicks as a player would and
/// prints what each part does.
/// </summary>
public static class Program
{
    public static void Main()
    {
        // The first scene holds the manager, so it wakes first.
        new GameObject("WelbeVelManager").AddComponent<WelbeVelManager>();

        CycleCollection();
        QueuePopups();
        UnlockReward();
        LogAnalytics();
        // Runs last: UnlockReward has turned rewarded videos back on, and no interstitial has been
        // preloaded yet.
        ShowAds();
    }

    private static void CycleCollection()
    {
        Console.WriteLine("== Collection");
        GameObject[] objects = new GameObject[3];
        for (int i = 0; i < objects.Length; i++)
        {
            objects[i] = Inactive("Object " + i);
        }
        // Collection's object stays inactive until its objects array is set, so Collection already
        // sees the three objects when it wakes.
        Collection collection = Inactive("Collection").AddComponent<Collection>();
        Set(collection, "objects", objects);
        collection.gameObject.SetActive(true);

        CollectionButton next = AddCollectionButton(collection, CollectionButton.ActionType.Next);
        CollectionButton prev = AddCollectionButton(collection, CollectionButton.ActionType.Prev);
        // The button left without a collection is named Unassigned, so the printout shows what a
        // click does with that field null.
        CollectionButton unassigned = AddCollectionButton(null, CollectionButton.ActionType.Next);
        // Three objects get four Next clicks and then two Prev clicks, so the printout shows what
        // Collection does at its ends.
        foreach (CollectionButton button in new[] { next, next, next, next, prev, prev, unassigned })
        {
            Click(button);
            // Prints the names of the objects whose own active flag is set, in array order.
            Console.WriteLine(button.gameObject.name + " clicked, active: " + string.Join(", ", objects.Where(o => o.activeSelf).Select(o => o.name)));
        }
    }

    private static CollectionButton AddCollectionButton(Collection collection, CollectionButton.ActionType actionType)
    {
        string name = collection == null ? "Unassigned" : actionType.ToString();
        // This object is active, so the button wakes inside AddComponent, before Set fills its
        // fields.
        CollectionButton button = new GameObject(name).AddComponent<CollectionButton>();
        Set(button, "collection", collection);
        Set(button, "actionType", actionType);
        return button;
    }

    private static void QueuePopups()
    {
        Console.WriteLine("== Popups");
        // The delegates are assigned, not added, so they replace any handler that was set before.
        PopupHandler.OnPopupShowEvent = (popupName, button, result) => Console.WriteLine("OnPopupShowEvent: " + popupName + ", " + button + ", " + result);
        PopupHandler.OnPopupHideEvent = popupName => Console.WriteLine("OnPopupHideEvent: " + popupName);
        // Both popups are handed over before either is answered, and ShowingPopup must find
        // exactly one active popup, so the second one has to wait.
        PopupHandler.Show(PopupBuilder.DefaultYesNoPopup(() => Console.WriteLine("Yes callback"), () => Console.WriteLine("No callback"), "Clean the attic?", "The attic is full of dust."),
            (button, result) => Console.WriteLine("Popup callback: " + button + ", " + result));
        PopupHandler.Show(PopupBuilder.DefaultOkePopup(() => Console.WriteLine("OK callback"), "Later then", "The dust will wait."),
            (button, result) => Console.WriteLine("Popup callback: " + button + ", " + result));
        // Through PopupButton and PopupBase, pressing a button runs the button's own callback,
        // then the popup's callback and OnPopupShowEvent with the button's type and result;
        // PopupRunner then raises OnPopupHideEvent and shows the next popup.
        Answer("No");
        Answer("OK");
    }

    private static void UnlockReward()
    {
        Console.WriteLine("== Rewarded video");
        DefaultRewardedVideoPopups popups = Inactive("Reward popups").AddComponent<DefaultRewardedVideoPopups>();
        Set(popups, "bodySprite", new Sprite { name = "Body" });
        Set(popups, "buttonSprite", new Sprite { name = "Button" });
        popups.gameObject.SetActive(true);

        Image broom = new GameObject("Broom").AddComponent<Image>();
        Image lockImage = new GameObject("Lock").AddComponent<Image>();
        GameObject lockLabel = new GameObject("Lock label");
        // The reward stays inactive until both action components are added and its events are
        // wired.
        DefaultRewardedVideoAdReward reward = Reward(lockImage, lockLabel);
        RewardActionSwitchSprite switchSprite = reward.gameObject.AddComponent<RewardActionSwitchSprite>();
        Set(switchSprite, "image", broom);
        Set(switchSprite, "sprite", new Sprite { name = "Golden broom" });
        reward.gameObject.AddComponent<RewardActionRaiseEvent>().OnCallbackEvent = Wired(() => Console.WriteLine("Reward event raised"));
        reward.OnShowQuestionShowAdPopupEvent = Wired(popups.OnShowQuestionShowAdPopup);
        reward.OnShowItemUnlockedPopupEvent = Wired(popups.OnShowItemUnlockedPopup);
        reward.OnShowNoAdPopupEvent = Wired(popups.OnShowNoAdsPopup);
        reward.OnUnSuccesfulWatchedEvent = Wired(popups.OnUnSuccesfulWatched);
        reward.OnFailedToWatchEvent = Wired(popups.OnFailedToWatch);
        // The popups call back into the reward, so this event runs reward.WatchAd.
        popups.OnWantToWatch = Wired(reward.WatchAd);
        reward.gameObject.SetActive(true);

        Click(reward);
        Answer("No");
        Click(reward);
        // Nothing has been preloaded yet, so with HeyzapHandler no video can play, and OK answers
        // the popup that follows.
        Answer("Yes");
        Answer("OK");

        // HeyzapHandler checks the enabled state before it removes a preloaded video, so the
        // refused show below leaves this video in place for later.
        WelbeVelManager.Advertisement.PreloadRewardedVideoAd();
        WelbeVelManager.Advertisement.SetRewardedVideoAdEnabledState(false);
        Console.WriteLine("Rewarded video preloaded and turned off");
        Click(reward);
        Answer("Yes");
        Answer("OK");

        WelbeVelManager.Advertisement.SetRewardedVideoAdEnabledState(true);
        Console.WriteLine("Rewarded video turned on");
        Click(reward);
        Answer("Yes");
        Console.WriteLine("Broom sprite: " + broom.sprite.name + ", lock shown: " + lockImage.enabled + ", lock label active: " + lockLabel.activeSelf);

        // This second reward has the same rewardName and is never clicked, so its lock state after
        // waking shows whether the unlock is kept by name.
        Image secondLock = new GameObject("Second lock").AddComponent<Image>();
        Reward(secondLock, new GameObject("Second lock label")).gameObject.SetActive(true);
        Console.WriteLine("Second reward with the same name, lock shown: " + secondLock.enabled);
    }

    private static DefaultRewardedVideoAdReward Reward(Image lockImage, GameObject lockLabel)
    {
        // Built inactive so that the caller can add actions and wire events before the reward
        // wakes.
        DefaultRewardedVideoAdReward reward = Inactive("Reward").AddComponent<DefaultRewardedVideoAdReward>();
        Set(reward, "rewardName", "GoldenBroom");
        Set(reward, "lockedImage", lockImage);
        Set(reward, "objects", new[] { lockLabel });
        return reward;
    }

    private static void LogAnalytics()
    {
        Console.WriteLine("== Analytics");
        RewardedVideoAnalytics analytics = new GameObject("Analytics button").AddComponent<RewardedVideoAnalytics>();
        Set(analytics, "label", "GoldenBroom");
        Click(analytics);
    }

    private static void ShowAds()
    {
        Console.WriteLine("== Interstitial and banner");
        Action onClosed = () => Console.WriteLine("Interstitial closed");
        Action onFailed = () => Console.WriteLine("Interstitial failed");
        // With HeyzapHandler, this first show finds no interstitial and prints Interstitial
        // failed; after the preload, the second show uses the ad up and prints Interstitial
        // closed.
        WelbeVelManager.Advertisement.ShowInterstitialAd(onClosed, onFailed);
        WelbeVelManager.Advertisement.PreloadInterstitialAd();
        WelbeVelManager.Advertisement.ShowInterstitialAd(onClosed, onFailed);
        // HeyzapHandler raises OnBannerAdLoadedEvent inside ShowBannerAd, so the listener must be
        // added before the show for anything to print.
        WelbeVelManager.Advertisement.AdHandler.OnBannerAdLoadedEvent += tag => Console.WriteLine("Banner loaded");
        WelbeVelManager.Advertisement.ShowBannerAd();
        WelbeVelManager.Advertisement.HideBannerAd();
    }

    /// <summary>
    /// Prints the one popup showing, then presses its button with that caption.
    /// </summary>
    private static void Answer(string caption)
    {
        // Single throws unless it finds exactly one active PopupBase, since FindObjectsOfType
        // skips inactive objects such as pooled popups.
        PopupBase popup = ShowingPopup();
        // Every label and every button label must be present, since Text reads each one; a button
        // without a label, such as Close, would fail here.
        Console.WriteLine("Popup " + popup.Data.Name + ": " + string.Join(" / ", popup.Labels.Select(label => Text(label)))
            + " [" + string.Join("] [", popup.Buttons.Select(button => Text(button.Label))) + "]");
        Console.WriteLine("Player presses " + caption);
        // Press clicks the first button whose label text matches, and First throws if none does.
        Press(caption);
    }
}
