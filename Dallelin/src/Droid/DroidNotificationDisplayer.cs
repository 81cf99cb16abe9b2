/*
 * Posts a local notification with the given title and text. Its tap intent is built by FcmHelper
 * from a bundle that stores the stop-tracking action under the "action" key. On API 26 and later
 * the notification goes to the default channel named in resources; older versions use the builder
 * without a channel.
 */
using Android.Content;
using Android.App;
using Android.Media;
using Android.OS;
using System;
using AndroidX.Core.App;
using Microsoft.Maui.ApplicationModel.Communication;
using Firebase.Messaging;
using Android.Gms.Tasks;
using static Android.App.AlarmManager;
using Android.Locations;

namespace Dallelin.Droid
{
    public class DroidNotificationDisplayer
    {
        /// <summary>
        /// Action value placed in the bundle and also passed to FcmHelper.GetExecutableIntent, so
        /// whatever handles the tap can recognize a stop-tracking request.
        /// </summary>
        public const string NotificationFromAutoTrackingOff = "stop_tracking_clicked";
        public const string NotificationKey = "action";
        /// <summary>
        /// Both branches notify with this one id, so each call replaces the notification already
        /// shown instead of stacking a new one.
        /// </summary>
        const int notificationId = 0;

        public DroidNotificationDisplayer()
        {
           
        }


        public static void Display(string title, string msg)
        {
            Bundle bundle = new Bundle();
            bundle.PutString(NotificationKey, NotificationFromAutoTrackingOff);
            PendingIntent pendingIntent = FcmHelper.GetExecutableIntent(bundle, NotificationFromAutoTrackingOff);
            var defaultSoundUri = RingtoneManager.GetDefaultUri(RingtoneType.Notification);
            // From API 26 (Android O), notifications must name a channel, so the channel id is
            // read from string resources here.
            if ((int)Build.VERSION.SdkInt >= 26)
            {
                var channelId = Android.App.Application.Context.GetString(Resource.String.default_notification_channel_id);
                var notiffication = new NotificationCompat.Builder(Android.App.Application.Context, channelId)
                        .SetAutoCancel(true)
                        .SetContentIntent(pendingIntent)
                        .SetContentTitle(title)
                        .SetSmallIcon(Resource.Drawable.offswitchsmall)
                        .SetSound(defaultSoundUri)
                        .SetContentText(string.Format(msg)).SetPriority((int)Android.App.NotificationPriority.Default);


                var notificationManager = (NotificationManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.NotificationService);
                notificationManager.Notify(notificationId, notiffication.Build());
            }
            else
            {
                // This builder overload takes no channel and is reached only below API 26.
                var notiffication = new NotificationCompat.Builder(Android.App.Application.Context)
                        .SetAutoCancel(true)
                        .SetContentIntent(pendingIntent)
                        .SetContentTitle(title)
                        .SetSmallIcon(Resource.Drawable.offswitchsmall)
                        .SetSound(defaultSoundUri)
                        .SetContentText(string.Format(msg));
                var notificationManager = (NotificationManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.NotificationService);
                notificationManager.Notify(notificationId, notiffication.Build());
            }
        }
    }
}
