/*
 * Prepares Firebase Cloud Messaging on Android. ConfigureFcm initialises Firebase and creates the
 * high-importance notification channel on Android 8 and later. It then fetches the device token on
 * a background task and stores it in ServerCommunicator as PushId. GetExecutableIntent builds the
 * pending intent that opens MainActivity with a message bundle and an action attached.
 */
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Common;
using Firebase;
using Firebase.Iid;
using System;
using System.Threading.Tasks;

namespace Dallelin.Droid
{
    public static class FcmHelper
    {
        public static PendingIntent GetExecutableIntent(Bundle msg, string action)
        {
            var intent = new Intent(Application.Context, typeof(MainActivity));
            intent.SetAction(action);
            // SingleTop hands the intent to a MainActivity that is already at the top of the stack
            // instead of creating another one.
            intent.AddFlags(ActivityFlags.SingleTop);

            intent.PutExtras(msg);

            // Request code 0 with UpdateCurrent makes intents with the same action share one
            // pending intent, and each call replaces its extras with the newest bundle.
            var pIntent = PendingIntent.GetActivity(Application.Context,
                                                    0,
                                                    intent,
                                                    PendingIntentFlags.UpdateCurrent);

            return pIntent;
        }

        private static void CreateNotificationChannel(Context cnt)
        {
            // Notification channels exist only from API 26, so older devices skip channel creation
            // entirely.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                string channelId = cnt.GetString(Resource.String.app_notification_id);
                string channelName = RegionalSettings.AppNotificationChannelNameAndroid;

                var channel = new NotificationChannel(channelId, channelName, NotificationImportance.High);

                // Sound, vibration and light settings are inside the try, so a failure there still
                // lets the channel be created below with default settings.
                try
                {
                    var attrs = new AudioAttributes.Builder()
                        .SetContentType(AudioContentType.Sonification)
                        .SetUsage(AudioUsageKind.Alarm)
                        .Build();
                    var attrsDistraction = new AudioAttributes.Builder()
                        .SetUsage(AudioUsageKind.Notification)
                        .SetContentType(AudioContentType.Sonification)
                        .Build();
                    var sound = RingtoneManager.GetDefaultUri(RingtoneType.Notification);

                    channel.SetSound(sound, attrsDistraction);

                    channel.EnableVibration(true);
                    channel.EnableLights(true);
                    channel.LightColor = 255;

                    channel.SetBypassDnd(true);
                }
                catch (Exception)
                {
                }

                var manager = cnt.GetSystemService(Context.NotificationService) as NotificationManager;
                // Calling this again with the same channel id updates the existing channel and
                // does not add a second one.
                manager.CreateNotificationChannel(channel);
            }
        }

        public static void ConfigureFcm(Context cnt)
        {
            FirebaseApp.InitializeApp(cnt);
            CreateNotificationChannel(cnt);

            // Getting the token can block, so it runs off the calling thread; PushId is set some
            // time after ConfigureFcm returns.
            Task.Run(() =>
            {
                var instance = FirebaseInstanceId.Instance;
                if (instance != null)
                {
                    string fcmToken = instance.Token;

                    // When no token is cached yet, a token is requested explicitly for the
                    // configured sender id.
                    if (string.IsNullOrEmpty(fcmToken))
                    {
                        string senderId = RegionalSettings.FcmDebugSenderId; //debug kulcs
                        fcmToken = instance.GetToken(senderId, "FCM");
                    }

                    ServerCommunicator.Instance.PushId = fcmToken;
                }
            });
        }

        public static void AttachBaseContext(Context cnt)
        {
        }
    }
}
