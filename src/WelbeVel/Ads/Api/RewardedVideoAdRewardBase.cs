/*
 * Base for a button that unlocks a reward when a rewarded video is watched. The unlock flag lives
 * in PlayerPrefs, and the lock visuals follow that flag in Awake and OnEnable. A click either
 * re-grants the reward or raises the ask-to-watch event. Subclasses supply ShowAd and
 * IsAdAvailable; WatchAd checks availability first and otherwise raises the no-ad event. After a
 * watch, SuccesfullWatched runs every IRewardReaction component on the same GameObject and then
 * raises the unlocked event, while saving the unlock is left to subclasses.
 */
using UnityEngine;
using UnityEngine.Events;
using WelbeVel.UI.Api;
using UnityEngine.UI;

namespace WelbeVel.Ads.Api
{
    public abstract class RewardedVideoAdRewardBase : ButtonBase
    {

        /// <summary>
        /// Prefix of the PlayerPrefs key. With rewardName "Hat" the key is "REWARD_Hat", so two
        /// rewards that share a name also share one unlock flag.
        /// </summary>
        private const string SaveKey = "REWARD_";

        //#################################

        [SerializeField]
        [Header("Name for the reward, used for saving, so make it unique")]
        protected string rewardName;
        [SerializeField]
        [Header("The image which contains the lock sprite")]
        protected Image lockedImage;
        [SerializeField]
        [Header("The lock sprite")]
        protected Sprite lockSprite;
        [SerializeField]
        [Header("Objects to enable/disable when locked/unlocked")]
        protected GameObject[] objects;
        [SerializeField]
        [Header("Change intractable when unlocked state changes")]
        protected bool changeInteractable;
        //################################
        [Header("Events")]

        [Header("Pop up - Ask for show video")]
        public UnityEvent OnShowQuestionShowAdPopupEvent;
        [Header("Pop up - Items unlocked")]
        public UnityEvent OnShowItemUnlockedPopupEvent;
        [Header("Pop up - No ads")]
        public UnityEvent OnShowNoAdPopupEvent;
        [Header("Happens when user close ad to soon")]
        public UnityEvent OnUnSuccesfulWatchedEvent;
        [Header("Happens when ad failed to show")]
        public UnityEvent OnFailedToWatchEvent;

        /// <summary>
        /// Filled once in Awake from GetComponents, so it holds only reactions found on this
        /// GameObject at that moment.
        /// </summary>
        protected IRewardReaction[] rewardReaction;

        protected abstract void ShowAd();
        protected abstract bool IsAdAvailable();

        /// <summary>
        /// Read straight from PlayerPrefs on every access: a stored 0 or a missing key means
        /// locked, and any other int means unlocked. Setting the flag writes 1 or 0.
        /// </summary>
        protected bool isUnlocked
        {
            get
            {
                return PlayerPrefs.GetInt(SaveKey + rewardName, 0) == 0 ? false : true;
            }
            set
            {
                PlayerPrefs.SetInt(SaveKey + rewardName, value == false ? 0 : 1);
            }
        }

        /// <summary>
        /// Entry point for starting the ad. When IsAdAvailable is false, ShowAd is never called and
        /// the no-ad event is raised instead.
        /// </summary>
        public void WatchAd ()
        {
            if (IsAdAvailable())
            {
                ShowAd();
            }
            else
            {
                ShowNoAdPopup();
            }
        }

        /// <summary>
        /// Reapplies the visuals each time the object is enabled: Disable runs for an unlocked
        /// reward and Enable for a locked one.
        /// </summary>
        protected override void OnEnable()
        {
            base.OnEnable();

            if (isUnlocked)
            {
                Disable();
            }

            if(!isUnlocked)
            {
                Enable();
            }
        }

        /// <summary>
        /// The second check rereads the flag after the first branch has run. An unlocked reward
        /// therefore only reruns its reactions and popup, while a locked one goes on to the ask
        /// popup.
        /// </summary>
        protected override void OnClick ()
        {
            if(isUnlocked)
            {
                SuccesfullWatched();
            }
            if (!isUnlocked)
            {
                TryToShowAd();
            }
        }      

        /// <summary>
        /// Checks the flag again for callers that reach this directly. It only raises the question
        /// event and does not start the ad itself.
        /// </summary>
        protected virtual void TryToShowAd()
        {
            if(isUnlocked)
            {
                return;
            }
            ShowAskForShowPopup();
        }
        
        protected virtual void ShowAskForShowPopup() {
            if (OnShowQuestionShowAdPopupEvent != null) {
                OnShowQuestionShowAdPopupEvent.Invoke();
            }
        }

        protected virtual void ShowItemUnlockedPopup()
        {
            if (OnShowItemUnlockedPopupEvent != null)
            {
                OnShowItemUnlockedPopupEvent.Invoke();
            }
        }

        protected virtual void ShowNoAdPopup()
        {
            if (OnShowNoAdPopupEvent != null)
            {
                OnShowNoAdPopupEvent.Invoke();
            }
        }

        /// <summary>
        /// Locked look: shows the lock image and activates every listed object. Each array entry
        /// must be non-null, or SetActive throws.
        /// </summary>
        protected virtual void Enable()
        {
            if(lockedImage != null)
            {
                lockedImage.enabled = true;
            }

            if (objects != null && objects.Length > 0)
            {
                for (int i = 0; i < objects.Length; i++)
                {
                    objects[i].SetActive(true);
                }
            }

        }

        /// <summary>
        /// Unlocked look, the exact reverse of Enable: hides the lock image and deactivates every
        /// listed object.
        /// </summary>
        protected virtual void Disable()
        {
            if(lockedImage != null)
            {
                lockedImage.enabled = false;
            }

            if (objects != null && objects.Length > 0)
            {
                for (int i = 0; i < objects.Length; i++)
                {
                    objects[i].SetActive(false);
                }
            }

        }

        //####################################
        
       
        
        protected override void Awake()
        {
            base.Awake();
            // Reactions are gathered only here, so components added later are not picked up.
            rewardReaction = GetComponents<IRewardReaction>();

            Debug.Log("Is Unlocked : " + isUnlocked);

            // Only the unlocked state is applied here. The locked state is left to OnEnable, which
            // Unity runs right after Awake for an active object.
            if (isUnlocked)
            {
                Disable();
            }
        }
        
        /// <summary>
        /// Runs every cached reaction in array order and then raises the item-unlocked event. It
        /// does not change the stored flag.
        /// </summary>
        protected virtual void SuccesfullWatched ()
        {
            if (rewardReaction == null && rewardReaction.Length == 0)
            {
                return;
            }

            for (int i = 0; i < rewardReaction.Length; i++)
            {
                rewardReaction[i].Apply();
            }
            ShowItemUnlockedPopup();
        }

        protected virtual void UnSuccesfulWatched ()
        {
            if (OnUnSuccesfulWatchedEvent != null) {
                OnUnSuccesfulWatchedEvent.Invoke();
            }
        }

        protected virtual void FailedToWatch ()
        {
            if (OnFailedToWatchEvent != null) {
                OnFailedToWatchEvent.Invoke();
            }
        }
    }
}
