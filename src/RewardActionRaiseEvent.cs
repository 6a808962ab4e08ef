/*
 * Implements IRewardReaction by invoking a UnityEvent set up in the Inspector whenever the reward
 * is applied.
 */
using UnityEngine;
using UnityEngine.Events;
using WelbeVel.Ads.Api;

public class RewardActionRaiseEvent : MonoBehaviour, IRewardReaction {

    public UnityEvent OnCallbackEvent;

    public void Apply ()
    {
        if (OnCallbackEvent != null)
        {
            OnCallbackEvent.Invoke();
        }
    }
}
