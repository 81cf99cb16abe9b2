/*
 * Shows a local notification whose tap intent carries a bundle with "action" set to
 * "stop_tracking_clicked". The same value is used as the intent tag. It uses a fixed id, so each
 * call replaces the previous notification of this kind.
 */
using System;
using System.Text;
using Android.Media;
using Android.Widget;
using Android.App;
using Android.OS;
using Android.Content;
using Android.Views;

using Cat = Vernacular.Catalog;
using AndroidNotification = AndroidX.Core.App.NotificationCompat;

namespace Dallelin.Droid
{
    public class DroidNotificationDisplayer
    {
        public const string NotificationFromAutoTrackingOff = "stop_tracking_clicked";
        public const string NotificationKey = "action";

        /// <summary>
        /// Differs from the FCM service's id 1, so this notification and a push notification can be
        /// shown together.
        /// </summary>
        private const int notificationId = 0;

        public static void Display(string title, string msg)
        {
            var bundle = new Bundle();
            bundle.PutString(NotificationKey, NotificationFromAutoTrackingOff);
            var intent = FcmHelper.GetExecutableIntent(bundle, NotificationFromAutoTrackingOff);

            // The default notification sound is set for every API level.
            var alarmUri = RingtoneManager.GetDefaultUri(RingtoneType.Notification);

            var notificationBuilder = new AndroidNotification.Builder(Application.Context).
                SetAutoCancel(true).
                SetContentIntent(intent).
                SetContentTitle(title).
                SetSmallIcon(Resource.Drawable.oszicon).
                SetSound(alarmUri).
                SetContentText(string.Format(msg));

            // API 26 and newer need a channel; the default channel id resource is used, with
            // priority 0 as the default level.
            if ((int)Build.VERSION.SdkInt >= 26)
            {
                string channelId = Application.Context.GetString(Resource.String.default_notification_channel_id);
                notificationBuilder = notificationBuilder.SetChannelId(channelId);
                notificationBuilder = notificationBuilder.SetPriority(0);
            }

            NotificationManager notificationManager = (NotificationManager)Application.Context.GetSystemService(Context.NotificationService);
            notificationManager.Notify(notificationId, notificationBuilder.Build());
        }
    }
}
