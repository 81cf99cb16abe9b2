/*
 * Refresh hook that sends the stored FCM token and notification flags to the server when a user is
 * logged in. It does nothing if there is no token. The update task is passed to Forget rather than
 * awaited, so Refresh returns without waiting for the server.
 */
using Common;

namespace Dallelin.Droid
{
    class PushNotificationUpdater : Java.Lang.Object, IRefreshable
    {
        public void Refresh(RefreshManager sender, bool silentOnError)
        {
            if (LocalUserManager.Instance != null && LocalUserManager.Instance.LoggedIn)
            {
                PushNotificationFlags flags = FcmRegistrationHandler.GetRegistrationData();

                string fcmToken = FcmRegistrationHandler.GetFcmToken();
                if (!string.IsNullOrEmpty(fcmToken))
                {
                    Logger.Log(LogLevel.Info, "FCM token: updating to server after login event with token " + fcmToken);
                    UserManager.Instance.UpdatePushNotification(fcmToken, flags).Forget();
                }
            }
        }
    }
}
