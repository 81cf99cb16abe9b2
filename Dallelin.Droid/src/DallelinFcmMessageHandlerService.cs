/*
 * Handles Firebase Cloud Messaging on Android. New tokens are stored locally and sent to the
 * server once a user is logged in. Incoming data messages are decoded, and auto position requests
 * are dropped while tracking already runs. The texts are localized, and the result is shown as one
 * notification under a fixed id. Its title switches to a counter when several messages stack up. A
 * static semaphore guards the pending counter shared with ResetNotificationInfoAsync, which clears
 * the count and removes the notification. The app language is kept in shared preferences so texts
 * can be localized when the main activity isn't running.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using AndroidX.Core.App;
using Android.Util;
using Android.Widget;
using Android.Views;
using Android.Content.Res;

using Exception = System.Exception;
using System.Threading;
using Firebase.Messaging;
using Common;

namespace Dallelin.Droid
{
    [Service]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class DallelinFcmMessageHandlerService : FirebaseMessagingService
    {
        // Every message reuses this id, so a new notification replaces the one already shown
        // instead of adding another.
        public const int notificationId = 1;
        private static readonly object locker = new object();
        // One slot; serializes changes to pendingMessageCount and the shown notification across
        // all service instances, since it is static.
        private static SemaphoreSlim semaphore = new SemaphoreSlim(1, 1);

        // Messages shown since the last reset; 1 means a plain title with buttons, more means a
        // counter title.
        private static int pendingMessageCount = 0;

        public DallelinFcmMessageHandlerService()
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            // Saves the current language at creation so later messages can be localized even when
            // settings are not loaded then.
            TryStoreLanguage();
        }

        public override void OnNewToken(string newToken)
        {
            base.OnNewToken(newToken);
            // The registration task is started without being awaited from the Firebase callback.
            SendRegistrationToAppServer(newToken).Forget();
        }

        #region Send registration data to App Server
        async Task SendRegistrationToAppServer(string token)
        {
            Logger.Log(LogLevel.Info, "FCM token arrived: " + token, "SendRegistrationToAppServer");

            // Token and flags are stored before any server call, so the token is kept even if the
            // update fails or nobody is logged in.
            PushNotificationFlags pushNotificationParameters = FcmRegistrationHandler.GetRegistrationData();
            FcmRegistrationHandler.StoreRegistrationData(pushNotificationParameters, token);

            try
            {
                if (LocalUserManager.Instance != null && LocalUserManager.Instance.LoggedIn)
                {
                    await UserManager.Instance.UpdatePushNotification(token, pushNotificationParameters);
                }
                else
                {
                    // With no logged in user, a PushNotificationUpdater subscribes to
                    // LocalUserManager's login change event instead of calling the server now.
                    WRMessagingCenter.Subscribe<LocalUserManager>(new PushNotificationUpdater(), LocalUserManager.LoggedInChangedEvent);
                }
                TryStoreLanguage();
            }
            catch (Exception exception)
            {
                Logger.LogException<DefaultLogFilter>(exception, "SendRegistrationToAppServer");
            }
        }

        // Copies the live language setting to shared preferences only when the settings manager
        // exists; failures are logged and ignored.
        static void TryStoreLanguage()
        {
            try
            {
                if (LocalSettingsManager.HasInstance)
                    FcmRegistrationHandler.StoreLanguage(LocalSettingsManager.Instance.GlobalSettings.CurrentLanguage);
            }
            catch (Exception exception)
            {
                Logger.LogException<DefaultLogFilter>(exception, "TryStoreLanguage");
            }
        }

        // Prefers the live setting, then the stored language; GetAppLanguage already returns
        // Hungarian when nothing is stored, and an empty stored value becomes "hu" here.
        static string GetLanguage()
        {
            if (LocalSettingsManager.HasInstance)
                return LocalSettingsManager.Instance.GlobalSettings.CurrentLanguage;

            string language = FcmRegistrationHandler.GetAppLanguage();
            if (language == "")
                language = "hu";
            return language;
        }

        // Applies the message language to this service's resources. When the main activity is not
        // running, the Vernacular catalog is first built from Android string resources so
        // GetString can translate. If anything throws, the locale falls back to Hungarian.
        void TrySetLanguage()
        {
            string error = "";
            try
            {
                string language = GetLanguage();
                if (MainActivity.MainDallelinActivity == null)
                {
                    //fill a non-xamarin Vernacular Catalog
                    Vernacular.Catalog.Implementation = new Vernacular.AndroidCatalog(this.Resources, typeof(Resource.String));
                }
                UpdateLocale(language);
            }
            catch (Exception exception)
            {
                Logger.LogException<DefaultLogFilter>(exception, "TrySetLanguage");
                error = exception.Message;
            }
            // error is set only in the catch block, so the fallback runs just after a failure.
            if (error != "")
                UpdateLocale(AppLanguages.Hungarian);
        }

        #endregion Send registration data to App Server

        #region Handle confirmation generated notification

        //Notification displayer is extracted from the body of OnMessageReceived to not loose reference in asynchronous calls
        public static AndroidX.Core.App.NotificationCompat.Builder GetNotificationBuilderCompat(Context cnt, Bundle bundle)
        {
            // API 26 and newer require a channel, taken from the default channel id resource;
            // older versions set the default notification sound on the builder instead. Both
            // dismiss on tap and open the bundle's intent tagged "button_clicked_0".
            if ((int)Build.VERSION.SdkInt >= 26)
            {
                string channelId = cnt.GetString(Resource.String.default_notification_channel_id);
                return new AndroidX.Core.App.NotificationCompat.Builder(Application.Context, channelId).
                            SetAutoCancel(true).
                            SetContentIntent(FcmHelper.GetExecutableIntent(bundle, "button_clicked_0")).
                            SetSmallIcon(Resource.Drawable.oszicon).
                            SetVisibility(1).
                            SetPriority(1); //higher value: appear over others, lower: appear under
            }
            else
            {
                AndroidX.Core.App.NotificationCompat.Builder builder = new AndroidX.Core.App.NotificationCompat.Builder(cnt).
                                    SetAutoCancel(true).
                                    SetContentIntent(FcmHelper.GetExecutableIntent(bundle, "button_clicked_0")).
                                    SetSmallIcon(Resource.Drawable.oszicon).
                                    SetVisibility(1);

                var alarmUri = RingtoneManager.GetDefaultUri(RingtoneType.Notification);
                return builder.SetSound(alarmUri);
            }
        }

        #endregion  Handle confirmation generated notification

        #region Handle notification / Silent push received from server

        public override void OnMessageReceived(RemoteMessage message)
        {
            // The data payload is processed asynchronously and not awaited.
            DisplayNotificationAsync(message.Data).Forget();
        }

        // Resets the counter and cancels the shown notification while holding the semaphore, so it
        // cannot interleave with a message being displayed.
        public static async Task ResetNotificationInfoAsync()
        {
            await semaphore.WaitAsync();
            pendingMessageCount = 0;
            NotificationManager notificationManager = (NotificationManager)Application.Context.GetSystemService(NotificationService);
            notificationManager.Cancel(notificationId);
            semaphore.Release();
        }

        // Changes the locale of this service's Resources only; errors are logged and swallowed.
        void UpdateLocale(string localeString)
        {
            try
            {
                Java.Util.Locale locale = new Java.Util.Locale(localeString);
                Configuration configuration = new Configuration();
                configuration.Locale = locale;
                Resources.UpdateConfiguration(configuration, Resources.DisplayMetrics);
            }
            catch (Exception exception)
            {
                Logger.LogException<DefaultLogFilter>(exception, "UpdateLocale");
            }
        }

        async Task DisplayNotificationAsync(IDictionary<string, string> dataDict)
        {
            // Set right after WaitAsync succeeds, so the finally block releases only a slot this
            // call took.
            bool semaphoreTaken = false;
            try
            {
                // A message arriving while another one holds the semaphore is dropped without
                // being shown.
                lock (locker)
                {
                    if (semaphore.CurrentCount == 0)
                        return;
                }

                Bundle notificationBundle = JavaNativeMessageDecoder.ToBundle(dataDict);
                PushNotificationData notificationData = JavaNativeMessageDecoder.DecodeNotificationBundle(notificationBundle);

                // Auto position requests are ignored while tracking runs, either in the main app
                // or in the background location service (a positive offer id).
                if (notificationData.Type == PushNotificationType.auto_send_position)
                {
                    if (MainActivity.MainDallelinActivity != null && LocationManager.HasInstance && LocationManager.Instance.IsTracking)
                    {
                        Logger.Log<DefaultLogFilter>(LogLevel.Trace, "Received auto position push notification deleted, reason: tracking runs in main dallelin", "DisplayNotificationAsync");
                        return;
                    }

                    if (AndroidLocationServiceHandler.GetLocationServiceDataOfferId() > 0)
                    {
                        Logger.Log<DefaultLogFilter>(LogLevel.Trace, "Received auto position push notification deleted, reason: tracking runs in background service", "DisplayNotificationAsync");
                        return;
                    }
                }

                // Localization is done before the semaphore is taken.
                TrySetLanguage();
                string messageTitle = notificationData.GetDisplayTitle();
                string messageBody = notificationData.GetDisplayMessage();

                await semaphore.WaitAsync();
                semaphoreTaken = true;

                ++pendingMessageCount;

                AndroidX.Core.App.NotificationCompat.Builder notificationBuilder = GetNotificationBuilderCompat(Android.App.Application.Context, notificationBundle);
                // Example: three messages before a reset give the title "3 new notifications" with
                // the latest body and no buttons.
                if (pendingMessageCount > 1)
                {
                    notificationBuilder = notificationBuilder.
                        SetContentTitle(Vernacular.Catalog.Format(Vernacular.Catalog.GetString("{0} new notifications", "{0} is the number of notification messages."), pendingMessageCount)).
                        SetContentText(messageBody);
                }
                else
                {
                    notificationBuilder = notificationBuilder.SetContentTitle(messageTitle);
                    notificationBuilder = notificationBuilder.SetContentText(messageBody);
                }

                // A failure while adding buttons is logged, and the notification is still shown
                // without them.
                try
                {
                    // Only the first pending message gets buttons, and an empty text means no
                    // button. Each button gets its own clone of the bundle with button_clicked set
                    // to "1" or "2", so the tap handler can tell them apart.
                    if (pendingMessageCount == 1)
                    {
                        string button1 = "", button2 = "";
                        notificationData.GetButtons(ref button1, ref button2);
                        if (button1 != "")
                        {
                            var contentIntent = notificationBundle.Clone() as Bundle;
                            contentIntent.PutString("button_clicked", "1");

                            notificationBuilder.AddAction(new AndroidX.Core.App.NotificationCompat.Action(Resource.Drawable.oszicon, button1,
                                // Handle the button press and then cancel the notification
                                FcmHelper.GetExecutableIntent(contentIntent, "button_clicked_1")));
                        }
                        if (button2 != "")
                        {
                            var contentIntent = notificationBundle.Clone() as Bundle;
                            contentIntent.PutString("button_clicked", "2");


                            notificationBuilder.AddAction(new AndroidX.Core.App.NotificationCompat.Action(Resource.Drawable.oszicon, button2,
                                // Handle the button press and then cancel the notification
                                FcmHelper.GetExecutableIntent(contentIntent, "button_clicked_2")));
                        }
                    }
                }
                catch (Exception e)
                {
                    Logger.LogException<DefaultLogFilter>(e, "DisplayNotificationAsync");
                }

                NotificationManager notificationManager = (NotificationManager)this.GetSystemService(NotificationService);

                Notification notification = notificationBuilder.Build();

                // Notify with the fixed id replaces any earlier notification from this service.
                notificationManager.Notify(notificationId, notification);
            }
            catch (Exception exception)
            {
                Logger.LogException<DefaultLogFilter>(exception, "DisplayNotificationAsync");
            }
            finally
            {
                if (semaphoreTaken)
                    semaphore.Release();
            }
        }


        #endregion Handle notification / Silent push received from server
    }
}
