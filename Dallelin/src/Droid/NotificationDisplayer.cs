/*
 * Passes notification requests to platform helpers: messages go to
 * DroidNotificationDisplayer.Display, and permission checks go to FcmHelper with the main
 * activity.
 */
using Android.Content;
using Android.Widget;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Microsoft.Maui.Storage;

namespace Dallelin.Droid
{
    public class NotificationDisplayer : INotificationDisplayer
    {
        public NotificationDisplayer()
        {
        }

        public void DisplayNotification(string title, string message)
        {
            DroidNotificationDisplayer.Display(title, message);
        }

        public void CheckPermissionForNotifications()
        {
            FcmHelper.AskForNotiPermissions(MainActivity.Instance);
        }
    }
}
