/*
 * Declares events for a rewarded video ad's lifecycle: availability, show and hide, show or fetch
 * failure, result completion, and audio start and finish, each handing subscribers one string.
 */
using System;

namespace WelbeVel.Ads.Api {
    public interface IRewardedVideoAdEvents {
        event Action<string> OnRewardedVideoAdAvailableEvent;
        event Action<string> OnRewardedVideoAdShowEvent;
        event Action<string> OnRewardedVideoAdHideEvent;
        event Action<string> OnRewardedVideoAdShowFailedEvent;
        event Action<string> OnRewardedVideoAdFetchFailedEvent;
        event Action<string> OnRewardedVideoAdResultCompleteEvent;
        event Action<string> OnRewardedVideoAdAudioStartedEvent;
        event Action<string> OnRewardedVideoAdAudioFinishedEvent;
    }
}
