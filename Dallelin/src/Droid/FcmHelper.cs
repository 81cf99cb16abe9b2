/*
 * Connects Firebase Cloud Messaging to the Android app and turns incoming data messages into one
 * system notification. Startup code initializes Firebase, creates the notification channel and
 * asks for the notification permission. Token callbacks save the token and flags in shared
 * preferences, then upload them at once if a user is logged in, or later when a login event
 * arrives. Each received message is copied into a Bundle and decoded into PushNotificationData.
 * Auto-position messages are dropped while tracking already runs; the rest are posted under one
 * fixed id, with a count title once several have arrived. The file also holds text spans, a
 * catalog wrapper that falls back to untranslated text, and an Android-to-GPX location converter.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using AndroidX.Core.App;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Media;
using Android.OS;
using System.Collections;
using System.Threading;
using Android.Net;
using Runtime = Android.Runtime;
using Firebase.Iid;
using Firebase.Messaging;
using Common;
using Firebase;

namespace Dallelin.Droid
{
    /// <summary>
    /// Stateless helpers. The only shared value is the permission request code, which is passed to
    /// RequestPermissions so the permission result can be matched to this request.
    /// </summary>
    public static class FcmHelper
    {
        public const int NotificationRequestPermissionCode = 235;

        /// <summary>
        /// Builds the tap action for a notification: open MainActivity with the push data as extras
        /// and the given action string. Request code 0 with UpdateCurrent means every call with the
        /// same action resolves to the same PendingIntent, and its extras are replaced by the
        /// newest bundle. Both callers pass "button_clicked_0", so tapping the single notification
        /// always delivers the latest message's data.
        /// </summary>
        public static PendingIntent GetExecutableIntent(Bundle msg, string action)
        {
            Intent resultIntent = new Intent(Application.Context, typeof(MainActivity));
            resultIntent.SetAction(action);

            // SingleTop makes an already-top MainActivity receive the intent through OnNewIntent
            // instead of creating a second instance.
            resultIntent.AddFlags(ActivityFlags.SingleTop);
            resultIntent.PutExtras(msg);


            // Apps targeting Android 12 (S) and later must declare mutability on every
            // PendingIntent, so Immutable is added there; older versions keep only UpdateCurrent.
            PendingIntentFlags flags = PendingIntentFlags.UpdateCurrent;
            if (Build.VERSION.SdkInt >= BuildVersionCodes.S)
            {
                flags |= PendingIntentFlags.Immutable;
            }

            PendingIntent pendingIntent = PendingIntent.GetActivity(Application.Context, 0, resultIntent, flags);
            
            return pendingIntent;
        }

        /// <summary>
        /// Notification channels exist only on API 26 (O) and later; below that nothing happens,
        /// and the sound is set on the builder instead. Android keeps the sound, vibration and
        /// light settings of an existing channel with the same id, so edits here reach only
        /// installs where the channel does not exist yet.
        /// </summary>
        private static void CreateNotificationChannel(Context cnt)
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                var CHANNEL_ID = cnt.GetString(Resource.String.NotificationChannelIdAOS);
                var CHANNEL_NAME = RegionalSettings.AppNotificationChannelNameAndroid;
                var notificationImportance = NotificationImportance.High; // NotificationImportance.High = heads up popup

                var chan = new NotificationChannel(CHANNEL_ID, CHANNEL_NAME, notificationImportance);

                // If any audio or light setup throws, the channel is still registered below with
                // its default settings.
                try
                {
                    var attributes = new AudioAttributes.Builder()
                    .SetContentType(AudioContentType.Sonification)
                    .SetUsage(AudioUsageKind.Alarm)
                    .Build();

                    var notiAttributes = new AudioAttributes.Builder()
                        .SetUsage(AudioUsageKind.Notification)
                        .SetContentType(AudioContentType.Sonification)
                    .Build();

                    Android.Net.Uri defUri = RingtoneManager.GetDefaultUri(RingtoneType.Notification);

                    // Uses the device's default notification ringtone, played with Notification
                    // usage attributes.
                    chan.SetSound(defUri, notiAttributes);
                    chan.EnableVibration(true);
                    chan.EnableLights(true);
                    chan.LightColor = 255;
                    chan.SetBypassDnd(true);
                }
                catch (Exception)
                {
                }

                var notificationManager = cnt.GetSystemService(Android.Content.Context.NotificationService) as NotificationManager;
                notificationManager.CreateNotificationChannel(chan);
            }
        }

        /// <summary>
        /// Firebase must be initialized before FirebaseInstanceId is touched. The channel must
        /// exist before any notification is posted on API 26 and later. The token is read on a
        /// thread-pool task so the caller's thread is not blocked, and it is copied into
        /// ServerCommunicator.Instance.PushId.
        /// </summary>
        public static void ConfigureFcm(Context cnt)
        {
            FirebaseApp.InitializeApp(cnt);
            CreateNotificationChannel(cnt);

            Task.Run(async () =>
                {
                    var deviceInstanceId = FirebaseInstanceId.Instance;

                    if (deviceInstanceId != null)
                    {
                        var refreshToken = deviceInstanceId.Token;

                        ServerCommunicator.Instance.PushId = refreshToken.ToString();
                    }
                });
        }

        /// <summary>
        /// Only Android 13 (Tiramisu) and later have the runtime POST_NOTIFICATIONS permission, so
        /// earlier versions return at once. The request is made only while the permission is not
        /// granted, and its answer arrives in the activity's permission-result callback with
        /// NotificationRequestPermissionCode. Exceptions are logged and not rethrown.
        /// </summary>
        public static void AskForNotiPermissions(Activity cnt)
        {
            if (App.IsAndroid)
            {
                try
                {
                    if (Build.VERSION.SdkInt < BuildVersionCodes.Tiramisu) return;

                    string[] permissions = new string[1] { Android.Manifest.Permission.PostNotifications };
                    bool hasNoPostNotiPermission = cnt.CheckSelfPermission(Android.Manifest.Permission.PostNotifications) != Permission.Granted;
                    // request for permission for the Notification scope on android 13+
                    if (hasNoPostNotiPermission)
                    {
                        cnt.RequestPermissions(permissions, NotificationRequestPermissionCode);
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogException(ex);
                }
            }
        }

        public static void AttachBaseContext(Context cnt)
        { }
    }

    /// <summary>
    /// Subscribed to LoggedInChangedEvent by SendRegistrationToAppServer when no user is logged in.
    /// On each refresh it checks the login state again. It then re-reads the token and flags that
    /// StoreRegistrationData saved and uploads them without awaiting. A missing or empty stored
    /// token sends nothing.
    /// </summary>
    class PushNotificationUpdater : Java.Lang.Object, IRefreshable
    {
        public void Refresh(RefreshManager sender, bool silentOnError)
        {
            if (LocalUserManager.Instance != null && LocalUserManager.Instance.LoggedIn)
            {
                PushNotificationFlags flags = FcmRegistrationHandler.GetRegistrationData();
                string refreshedToken = FcmRegistrationHandler.GetFcmToken();
                if (!string.IsNullOrEmpty(refreshedToken))
                {
                    Logger.Log(LogLevel.Info, $"FCM token: updating to server after login event with token {refreshedToken}");
                    UserManager.Instance.UpdatePushNotification(refreshedToken, flags).Forget();
                }
            }
        }
    }

    /// <summary>
    /// Not exported, and registered for the MESSAGING_EVENT action so the Firebase SDK delivers new
    /// tokens and messages here. All state is static, so it is shared across service instances and
    /// with static callers such as ResetNotificationInfoAsync.
    /// </summary>
    [Service(Exported = false), IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class DallelinFcmMessageHandlerService : FirebaseMessagingService
    {
        public const int notificationId = 1; //<! All notification have the same ID. This corresponds to the legacy behaviour.
        //<! The arrival of newer notification replaces the previous one.

        private static readonly object locker = new object();
        // A one-slot semaphore that serializes building and posting notifications. It also guards
        // pendingMessageCount against the reset in ResetNotificationInfoAsync.
        private static SemaphoreSlim semaphore = new SemaphoreSlim(1, 1);
        // Counts the messages posted since the last reset; above 1 the notification title becomes
        // a count instead of the message title.
        private static int pendingMessageCount = 0;

        public DallelinFcmMessageHandlerService()
        { }

        // Saves the current language each time the service is created, so GetLanguage has a fresh
        // stored value when settings are not loaded.
        public override void OnCreate()
        {
            base.OnCreate();

            TryStoreLanguage();
        }

        // Firebase calls this when a token is issued or rotated; the upload runs without being
        // awaited.
        public override void OnNewToken(string newToken)
        {
            base.OnNewToken(newToken);
            SendRegistrationToAppServer(newToken).Forget();
        }

        // Saves the token before any network call, so GetFcmToken and PushNotificationUpdater can
        // find it later. The flags are read and written back unchanged, so on first run the
        // default flags are persisted. A logged-in user gets an immediate upload; otherwise a new
        // subscriber waits for the login event. Errors are logged, not thrown.
        public static async Task SendRegistrationToAppServer(string token)
        {
            Logger.Log(LogLevel.Info, "FCM token arrived: " + token);
            PushNotificationFlags flags = FcmRegistrationHandler.GetRegistrationData();
            FcmRegistrationHandler.StoreRegistrationData(flags, token);
            try
            {
                if (LocalUserManager.Instance != null && LocalUserManager.Instance.LoggedIn)
                {
                    string result = await UserManager.Instance.UpdatePushNotification(token, flags);
                }
                else
                {
                    PushNotificationUpdater subscriber = new PushNotificationUpdater();
                    WRMessagingCenter.Subscribe<LocalUserManager>(subscriber, LocalUserManager.LoggedInChangedEvent);
                }
                TryStoreLanguage();
            }
            catch (Exception ex)
            {
                Logger.LogException<DefaultLogFilter>(ex);
            }
        }

        // Copies the live language into preferences only when LocalSettingsManager exists;
        // otherwise the previously stored value stays.
        static void TryStoreLanguage()
        {
            try
            {
                if (LocalSettingsManager.HasInstance)
                {
                    FcmRegistrationHandler.StoreLanguage(LocalSettingsManager.Instance.GlobalSettings.CurrentLanguage);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException<DefaultLogFilter>(ex);
            }
        }

        // Prefers the live setting and falls back to the stored one. GetAppLanguage already
        // returns "hu" when the key is missing, so the empty check here covers a stored empty
        // string: key absent gives "hu", stored "" gives "hu", stored "en" gives "en".
        static string GetLanguage()
        {
            string language;
            if (LocalSettingsManager.HasInstance)
            {
                language = LocalSettingsManager.Instance.GlobalSettings.CurrentLanguage;
            }
            else
            {
                language = FcmRegistrationHandler.GetAppLanguage();
                if (language == "") { language = "hu"; } //<! Default language on Android for DalleLin.
            }
            return language;
        }

        // UpdateLocale catches its own errors, so only a throw from GetLanguage reaches this
        // catch. That sets err, and the locale is then set to "hu" instead.
        static void TrySetLanguage(Context cnt)
        {
            string err = "";
            try
            {
                string language = GetLanguage();
                UpdateLocale(cnt, language); //<! This always works, but the UI will show different language. Good for cancel, send position, etc.
            }
            catch (Exception ex)
            {
                Logger.LogException<DefaultLogFilter>(ex);
                err = ex.Message;
            }

            if (err != "")
            {
                UpdateLocale(cnt, "hu");
            }
        }

        // On API 26 and later the builder uses the channel id from resources, which must match the
        // id in CreateNotificationChannel, and the sound comes from that channel. Earlier versions
        // use the channel-less constructor and set the default ringtone directly on the builder.
        // Both branches auto-cancel on tap and open MainActivity with the message bundle.
        public static AndroidX.Core.App.NotificationCompat.Builder GetNotificationBuilderCompat(Context cnt, Bundle bundle)
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                var builder = new AndroidX.Core.App.NotificationCompat.Builder(Application.Context, cnt.GetString(Resource.String.NotificationChannelIdAOS))
                                      .SetAutoCancel(true) //Dismiss from the notif. bar when clicked
                                      .SetContentIntent(FcmHelper.GetExecutableIntent(bundle, "button_clicked_0"))
                                      .SetSmallIcon(Resource.Drawable.dallelin_icon_square_noti)
                                      .SetVisibility((int)NotificationVisibility.Public);

                // not using sound in O+. this would cause notification to appear as "floating animation"
                builder = builder.SetPriority((int)NotificationPriority.High);

                return builder;
            }
            else
            {
                var builder = new AndroidX.Core.App.NotificationCompat.Builder(cnt)
                              .SetAutoCancel(true) //Dismiss from the notif. bar when clicked
                              .SetContentIntent(FcmHelper.GetExecutableIntent(bundle, "button_clicked_0"))
                              .SetSmallIcon(Resource.Drawable.dallelin_icon_square_noti)
                              .SetVisibility((int)NotificationVisibility.Public);

                Android.Net.Uri defaultRingtoneUri = RingtoneManager.GetDefaultUri(RingtoneType.Notification);
                builder = builder.SetSound(defaultRingtoneUri);
                return builder;
            }
        }

        // Hands the payload off without awaiting, using the service itself as the Context for
        // resources and the notification manager.
        public override void OnMessageReceived(RemoteMessage message)
        {
            Logger.Log(LogLevel.Info, $"FCM message received at {DateTime.Now} : {message.Data?.ToString()}");
            Logger.Log(LogLevel.Info, $"FCM message ttl {message.Ttl}");

            DisplayNotificationAsync(this, message.Data).Forget();
        }

        // Zeroes the counter and removes the single notification, so the next message is shown
        // with its own title again. It waits for the semaphore so it cannot interleave with a
        // notification being built.
        public static async Task ResetNotificationInfoAsync()
        {
            await semaphore.WaitAsync();
            pendingMessageCount = 0;
            NotificationManager notificationManager = Android.App.Application.Context.GetSystemService(Context.NotificationService) as NotificationManager;
            notificationManager.Cancel(notificationId);

            semaphore.Release();
        }

        // Replaces the configuration of the context's resources with one that sets only the
        // locale. Strings read from these resources afterwards follow that language. Failures are
        // logged.
        static void UpdateLocale(Context cnt, string localeString)
        {
            try
            {
                var locale = new Java.Util.Locale(localeString);
                var config = new Android.Content.Res.Configuration();
                config.Locale = locale;
                cnt.Resources.UpdateConfiguration(config, cnt.Resources.DisplayMetrics);
            }
            catch (Exception ex)
            {
                Logger.LogException<DefaultLogFilter>(ex);
            }
        }

        // Pipeline for one message: copy it to a Bundle and decode it, filter auto-position
        // messages, set the locale, then take the semaphore and post. If decoding returns null,
        // the property access throws and the catch logs it, so nothing is shown. The finally
        // releases the semaphore only if this call acquired it, so the early returns leave it
        // untouched.
        public static async Task DisplayNotificationAsync(Context cnt, IDictionary<string, string> dataDict)
        {
            bool semaphoreTaken = false;
            try
            {
                lock (locker)
                {
                    // A message that arrives while another is being posted is dropped, not queued
                    // or counted. The lock makes only this check atomic, so a message that passes
                    // it can still wait at WaitAsync below.
                    if (semaphore.CurrentCount == 0)
                    {
                        // this lock might not help as the notifications are not guaranteed to be sent one after the other
                        // as the phone might wake up the app in parallel fashion, so the app may receive multiple threads for notifications.
                        return;
                    }
                }

                Bundle notificationBundle = JavaNativeMessageDecoder.ToBundle(dataDict);
                PushNotificationData notiData = JavaNativeMessageDecoder.DecodeNotificationBundle(notificationBundle);

                // Auto-position requests are not shown when tracking already runs in the
                // foreground activity, or when the background service holds an offer id above 0.
                if (notiData.Type == PushNotificationType.auto_send_position)
                {
                    if (MainActivity.MainDallelinActivity != null && LocationManager.HasInstance && LocationManager.Instance.IsTracking)
                    {
                        Logger.Log<DefaultLogFilter>(LogLevel.Trace, "Received auto position push notification deleted, reason: tracking runs in main dallelin");
                        return; // nothing to do, as the app provides the handling until the app terminates
                    }
                    else
                    {
                        // this is just an additional protection, if we encounter some Android bug where an old notification is delivered
                        // even if we have already canceled the tracking service
                        int serviceOfferId = AndroidLocationServiceHandler.GetLocationServiceDataOfferId();
                        if (serviceOfferId > 0)
                        {
                            // app is tracking anyway
                            Logger.Log<DefaultLogFilter>(LogLevel.Trace, "Received auto position push notification deleted, reason: tracking runs in background service");
                            return;
                        }
                    }
                }

                // The locale is applied before the display strings are fetched, so they can follow
                // the chosen language.
                TrySetLanguage(cnt);

                string displayTitle = notiData.GetDisplayTitle();
                string displayMessage = notiData.GetDisplayMessage();
            

                await semaphore.WaitAsync();
                semaphoreTaken = true;
                // Example: the first message after a reset makes the count 1 and shows its own
                // title. A second one before any reset makes it 2 and shows "2 new notifications"
                // with the newest message text.
                pendingMessageCount++;

                var mBuilder = GetNotificationBuilderCompat(cnt, notificationBundle);
                if (pendingMessageCount > 1)
                {
                    // The second argument to GetString is a note describing the {0} placeholder;
                    // Format then puts in the count.
                    mBuilder = mBuilder.SetContentTitle(Catalog.Format(Catalog.GetString("{0} new notifications", $"{{0}} is the number of notification messages."), pendingMessageCount))
                                       .SetContentText(displayMessage);
                }
                else
                {
                    mBuilder = mBuilder.SetContentTitle(displayTitle);
                    mBuilder = mBuilder.SetContentText(displayMessage);
                }

                var notificationManager = cnt.GetSystemService(Context.NotificationService) as NotificationManager;

                var notification = mBuilder.Build();

                // The fixed id makes each post replace the previous notification instead of adding
                // a new one.
                notificationManager.Notify(notificationId, notification);
            }
            catch (Exception ex)
            {
                Logger.LogException<DefaultLogFilter>(ex);
            }
            finally
            {
                if (semaphoreTaken)
                    semaphore.Release();
            }
        }
    }

    /// <summary>
    /// Wrapper over one private SharedPreferences file, named by
    /// RegionalSettings.PhoneSettingsFolder, that holds the FCM token, the notification flags and
    /// the app language. Commit writes synchronously, so a value is on disk before the next read.
    /// </summary>
    public class FcmRegistrationHandler
    {
        const string regIdProperty = "registration_id";
        const string _AppLanguageProperty = "app_language";
        const string notificationFlagProperty = "notification_flags";
        public static string appPreferencesNameString = RegionalSettings.PhoneSettingsFolder;
        /// <summary>
        /// Used when no flags have been stored yet.
        /// </summary>
        const int defaultStoredFlags = 201;

        public static PushNotificationFlags GetRegistrationData()
        {
            var prefs = Android.App.Application.Context.GetSharedPreferences(appPreferencesNameString, Android.Content.FileCreationMode.Private);
            // The stored int is cast straight to the PushNotificationFlags enum.
            return (PushNotificationFlags)prefs.GetInt(notificationFlagProperty, defaultStoredFlags);
        }

        public static string GetFcmToken()
        {
            var prefs = Android.App.Application.Context.GetSharedPreferences(appPreferencesNameString, Android.Content.FileCreationMode.Private);
            // Returns null when no token has been stored; PushNotificationUpdater treats null and
            // empty alike.
            return prefs.GetString(regIdProperty, null);
        }

        public static void StoreRegistrationData(PushNotificationFlags flags, string token)
        {
            var prefs = Android.App.Application.Context.GetSharedPreferences(appPreferencesNameString, Android.Content.FileCreationMode.Private);
            var prefEditor = prefs.Edit();
            prefEditor.PutString(regIdProperty, token);
            prefEditor.PutInt(notificationFlagProperty, (int)flags);
            prefEditor.Commit();
        }

        public static void StoreLanguage(string appLanguage)
        {
            var prefs = Android.App.Application.Context.GetSharedPreferences(appPreferencesNameString, Android.Content.FileCreationMode.Private);
            var prefEditor = prefs.Edit();
            prefEditor.PutString(_AppLanguageProperty, appLanguage);
            prefEditor.Commit();
        }

        public static string GetAppLanguage()
        {
            var prefs = Android.App.Application.Context.GetSharedPreferences(appPreferencesNameString, Android.Content.FileCreationMode.Private);
            return prefs.GetString(_AppLanguageProperty, "hu"); // Default is "hu" for Android.
        }
    }
    /// <summary>
    /// Converts FCM data payloads between dictionaries and Bundles and decodes them into
    /// PushNotificationData.
    /// </summary>
    public static class JavaNativeMessageDecoder
    {
        /// <summary>
        /// Returns null for a null bundle or when "type" is missing. An unknown type value matches
        /// no case, so the data comes back with default fields. Convert.ToInt32 of a missing (null)
        /// string gives 0, while a non-numeric value throws and yields null here. Example: type
        /// "message" with message_thread_id "42" gives Type message and ObjectID 42.
        /// </summary>
        public static PushNotificationData DecodeNotificationBundle(Bundle bundle)
        {
            if (bundle == null) { return null; }

            Bundle dict = bundle; // assign to simple var.
            ICollection<string> keys = dict.KeySet();
            if (keys.Contains("type") == false)
            {
                // Most likely not a valid message
                return null;
            }

            var data = new PushNotificationData();

            // This parse is outside the try, so a non-numeric value throws to the caller;
            // DisplayNotificationAsync's catch then logs it.
            if (keys.Contains("button_clicked"))
            {
                data.ButtonClickedId = Convert.ToInt32(dict.GetString("button_clicked"));
            }

            try
            {
                // The keys read for each type must match the fields the server sends for that
                // type.
                switch (dict.GetString("type"))
                {
                    // If changed, please update CloudApnsPushReceiver to update push message handling on iOS as well.
                    case "message":
                        data.Type = PushNotificationType.message;
                        data.UserName = dict.GetString("username");
                        data.MessageText = dict.GetString("message");
                        data.ObjectID = Convert.ToInt32(dict.GetString("message_thread_id"));
                        break;
                    case "caroffer_change":
                        data.Type = PushNotificationType.caroffer_change;
                        data.ObjectID = Convert.ToInt32(dict.GetString("caroffer_id"));
                        break;
                    case "reservation":
                        data.Type = PushNotificationType.reservation;
                        data.UserName = dict.GetString("username");
                        data.UserPhone = dict.GetString("phone");
                        data.ObjectID = Convert.ToInt32(dict.GetString("caroffer_id"));
                        data.SeatCount = Convert.ToInt32(dict.GetString("seat_count"));
                        break;
                    case "cancelled_reservation":
                        data.Type = PushNotificationType.cancelled_reservation;
                        data.UserName = dict.GetString("username");
                        data.ObjectID = Convert.ToInt32(dict.GetString("caroffer_id"));
                        data.SeatCount = Convert.ToInt32(dict.GetString("seat_count"));
                        break;
                    case "rejected_reservation":
                        data.Type = PushNotificationType.rejected_reservation;
                        data.UserName = dict.GetString("username");
                        data.ObjectID = Convert.ToInt32(dict.GetString("caroffer_id"));
                        data.SeatCount = Convert.ToInt32(dict.GetString("seat_count"));
                        break;
                    case "send_position":
                        data.Type = PushNotificationType.send_position;
                        data.ObjectID = Convert.ToInt32(dict.GetString("group_id"));
                        data.MessageText = dict.GetString("title");
                        break;
                    case "received_pos":
                        data.Type = PushNotificationType.received_pos;
                        data.ObjectID = Convert.ToInt32(dict.GetString("group_id"));
                        data.MessageText = dict.GetString("title");
                        break;
                    case "auto_send_position":
                        data.Type = PushNotificationType.auto_send_position;
                        data.ObjectID = Convert.ToInt32(dict.GetString("group_id"));
                        break;
                    case "unique_message_driver":
                        data.Type = PushNotificationType.unique_message_driver;
                        data.MessageText = dict.GetString("body");
                        data.Title = dict.GetString("title");
                        break;
                    case "unique_message_passenger":
                        data.Type = PushNotificationType.unique_message_passenger;
                        data.MessageText = dict.GetString("body");
                        data.Title = dict.GetString("title");
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException<DefaultLogFilter>(ex);
                return null;
            }
            return data;
        }

        /// <summary>
        // Convert a Dictionary to a Bundle 
        /// </summary>
        public static Bundle ToBundle(IDictionary<string, string> dict)
        {
            Bundle bundle = new Bundle();
            foreach (var item in dict)
            {
                bundle.PutString(item.Key, item.Value);
            }
            return bundle;
        }

        /// <summary>
        /// Dump the dictionary keys and values to Log
        /// </summary>
        public static void DebugPrintFields(IDictionary<string, string> dict)
        {
            // Writes each pair both to the app logger and to logcat under the tag DALLELIN.FCM.
            Logger.Log(LogLevel.Info, $"Fields of dict");
            foreach (var item in dict)
            {
                Logger.Log(LogLevel.Info, item.Key + ": " + item.Value);
                Android.Util.Log.Debug("DALLELIN.FCM", item.Key + ": " + item.Value);
            }
        }

        /// <summary>
        /// Dump the dictionary keys and values to Log
        /// </summary>
        public static void DebugPrintFields(Bundle dict)
        {
            // Uses Get so that non-string values are printed through their string form.
            Logger.Log(LogLevel.Info, $"Fields of bundle");
            foreach (string key in dict.KeySet())
            {
                Logger.Log(LogLevel.Info, key + ": " + dict.Get(key));
                Android.Util.Log.Debug("DALLELIN.FCM", key + ": " + dict.Get(key));
            }
        }
    }

    // If another "span" or other text format is needed implement it in similar way as these ones
    internal class BoldSpan : Android.Text.Style.StyleSpan
    {
        /// <summary>
        /// The value is passed through DpToPixel on each draw, so it is converted from dp to
        /// pixels, whatever the field name suggests.
        /// </summary>
        float fontSizeInPx;

        public BoldSpan(float fontSizeInPx) : base(Android.Text.Style.TypefaceStyle.Bold) // eh.... the base constructor of this disregards the set type ...
        {
            this.fontSizeInPx = fontSizeInPx;
        }

        public override void UpdateDrawState(Android.Text.TextPaint ds)
        {
            // Sets the typeface from FontUtils directly instead of relying on the base StyleSpan,
            // and resizes the text on every draw pass.
            ds.SetTypeface(FontUtils.Instance.BoldFont);
            ds.TextSize = XamarinHelpers.ResolutionHelper.DpToPixel(fontSizeInPx);
        }
    }

    /// <summary>
    /// Wraps catalog lookups so a failing lookup returns the untranslated text instead of throwing.
    /// Only the first failure of each lookup kind is sent to crash reporting.
    /// </summary>
    internal class CustomVernacularResourceCatalog : Vernacular.AndroidCatalog
    {
        public CustomVernacularResourceCatalog(Android.Content.Res.Resources res, Type typ) : base(res, typ)
        {
        }

        /// <summary>
        /// The two flags are tracked separately, so one plural failure and one string failure are
        /// each reported once per process.
        /// </summary>
        static bool reported = false;
        static bool reported2 = false;
        public override string CoreGetPluralString(string singularMessage, string pluralMessage, int n)
        {
            try
            {
                return base.CoreGetPluralString(singularMessage, pluralMessage, n);
            }
            catch (Exception firstEx)
            {
                bool report = !reported;
                if (report)
                {
                    CrashTracking.HandleCrashWithReport(firstEx);
                }
                reported = true;
            }

            // Fallback plural rule: n of 0 or 1 gives the singular text, and n of 2 or more gives
            // the plural.
            if (n <= 1)
            {
                return singularMessage;
            }
            else
            {
                return pluralMessage;
            }
        }

        public override string CoreGetString(string message)
        {
            try
            {
                return base.CoreGetString(message);
            }
            catch (Exception firstEx)
            {
                bool report = !reported2;
                if (report)
                {
                    CrashTracking.HandleCrashWithReport(firstEx);
                }
                reported2 = true;
            }

            // Reached only after a failed lookup; it returns the key text itself.
            return message;
        }
    }

    internal class ItalicSpan : Android.Text.Style.StyleSpan
    {
        private readonly float fontSizeInPx;
        private readonly Android.Graphics.Color color;

        /// <summary>
        /// Stores the size and color for UpdateDrawState.
        /// </summary>
        public ItalicSpan(float fontSizeInPx, Android.Graphics.Color color) 
            : base(Android.Graphics.TypefaceStyle.Italic)
        {
            this.fontSizeInPx = fontSizeInPx;
            this.color = color;
        }

        /// <summary>
        /// Sets the italic font, resizes it from dp to pixels and recolors the text on each draw.
        /// </summary>
        public override void UpdateDrawState(Android.Text.TextPaint ds)
        {
            ds.SetTypeface(FontUtils.Instance.ItalicFont);
            ds.TextSize = XamarinHelpers.ResolutionHelper.DpToPixel(fontSizeInPx);
            ds.Color = color;
        }
    }

    /// <summary>
    /// Location converter from Android location to GPX location
    /// </summary>
    public static class LocationHelper
    {
        /// <summary>
        /// Convert an Android Location to a GPX Location
        /// </summary>
        /// <param name="location">Android Location</param>
        /// <returns>GPX Location</returns>
        public static Location ToGpxLocation(Android.Locations.Location location)
        {
            // Android's Location.Time counts milliseconds since the Unix epoch in UTC, so adding
            // them to the epoch gives a UTC DateTime. For example, 0 gives the epoch itself and
            // 1500 gives 1.5 seconds after it.
            Location gpxLocation = new Location
            {
                Timestamp = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(location.Time), // Timestamp in milliseconds since 1970-01-01 UTC
                Coordinate = new Coordinate(location.Latitude, location.Longitude)
            };

            // Each optional value is copied only when its Has flag is set; otherwise it stays at
            // the GPX Location's default. Altitude is narrowed from double to float.
            if (location.HasAltitude)
                gpxLocation.Altitude = Convert.ToSingle(location.Altitude);

            if (location.HasBearing)
                gpxLocation.Course = location.Bearing;

            if (location.HasSpeed)
                gpxLocation.Speed = location.Speed;

            if (location.HasAccuracy)
                gpxLocation.HorizontalAccuracy = location.Accuracy;

            return gpxLocation;
        }

    }
}
