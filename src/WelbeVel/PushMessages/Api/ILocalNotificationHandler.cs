/*
 * Declares local notification setup, enable state, scheduling, sending and removal, plus an
 * enabled-state change event.
 */
using System;

namespace WelbeVel.PushMessages.Api {
    public interface ILocalNotificationHandler {
        event Action<bool> OnNotificationEnabledStateChangedEvent;

        void Initialize();
        /// <summary>
        /// Takes the state as an int, though the query and change event report a bool.
        /// </summary>
        void SetNotificationEnabledState(int isEnabled);
        bool IsNotificationsEnabled();
        void ScheduleLocalNotification(DateTime when, string body, string title);
        void SendNotification(long when, string subject, string message);
        void RemoveAllLocalNotifications();
    }
}
