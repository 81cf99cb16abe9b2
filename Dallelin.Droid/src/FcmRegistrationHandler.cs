/*
 * Keeps push registration data in the app's private shared preferences file: the FCM token, the
 * notification flags and the app language. Every method opens the same file, named by
 * appPreferencesNameString. Each write ends with Commit, which saves synchronously before
 * returning.
 */
using Android.Content;
using Android.OS;
using Firebase.Iid;
using System;

using Log = Android.Util.Log;

using AndroidEnvironment = Android.OS.Environment;
using Android.Preferences;

using Android.App;
using Android.Gms.Tasks;

namespace Dallelin.Droid
{
    public class FcmRegistrationHandler
    {
        /// <summary>
        /// PreferencesProvider uses this same file name, so its keys share one namespace with the
        /// three keys below.
        /// </summary>
        public static string appPreferencesNameString = RegionalSettings.PhoneSettingsFolder;
        private const string regIdProperty = "registration_id";
        private const string _AppLanguageProperty = "app_language";
        private const string notificationFlagProperty = "notification_flags";
        /// <summary>
        /// Flags value returned when none has been stored; it is cast straight to
        /// PushNotificationFlags.
        /// </summary>
        private const int defaultStoredFlags = 201;

        public static PushNotificationFlags GetRegistrationData()
        {
            ISharedPreferences prefs = Application.Context.GetSharedPreferences(appPreferencesNameString, FileCreationMode.Private);

            return (PushNotificationFlags)prefs.GetInt(notificationFlagProperty, defaultStoredFlags);
        }

        public static string GetFcmToken()
        {
            ISharedPreferences prefs = Application.Context.GetSharedPreferences(appPreferencesNameString, FileCreationMode.Private);
            // Returns null when no token has been stored yet.
            return prefs.GetString(regIdProperty, null);
        }

        /// <summary>
        /// Token and flags are written in one commit, so both are saved together.
        /// </summary>
        public static void StoreRegistrationData(PushNotificationFlags flags, string token)
        {
            ISharedPreferences prefs = Application.Context.GetSharedPreferences(appPreferencesNameString, FileCreationMode.Private);

            ISharedPreferencesEditor editor = prefs.Edit();
            editor.PutString(regIdProperty, token);
            editor.PutInt(notificationFlagProperty, (int)flags);
            editor.Commit();
        }

        public static void StoreLanguage(string appLanguage)
        {
            ISharedPreferences prefs = Application.Context.GetSharedPreferences(appPreferencesNameString, FileCreationMode.Private);

            ISharedPreferencesEditor editor = prefs.Edit();
            editor.PutString(_AppLanguageProperty, appLanguage);
            editor.Commit();
        }

        public static string GetAppLanguage()
        {
            ISharedPreferences prefs = Application.Context.GetSharedPreferences(appPreferencesNameString, FileCreationMode.Private);

            // Returns AppLanguages.Hungarian when no language has been stored.
            return prefs.GetString(_AppLanguageProperty, AppLanguages.Hungarian);
        }


    }
}
