/*
 * Typed save and load pairs for shared code settings, stored in the same private shared
 * preferences file as FcmRegistrationHandler. Each call opens the file again, and each save
 * commits synchronously, so the next load sees the value. Loads return the given default when the
 * key is absent.
 */
using System.Text;
using Android.Content;

[assembly: Xamarin.Forms.Dependency(typeof(Dallelin.Droid.PreferencesProvider))]
namespace Dallelin.Droid
{
    public class PreferencesProvider : IPreferencesProvider
    {
        /// <summary>
        /// Keys are shared across the bool, int and string methods, so a key saved as one type
        /// can't be read back with another type's getter.
        /// </summary>
        public void SaveSettingBool(string key, bool value)
        {
            ISharedPreferences prefs = Android.App.Application.Context.GetSharedPreferences(FcmRegistrationHandler.appPreferencesNameString, FileCreationMode.Private);
            ISharedPreferencesEditor editor = prefs.Edit();
            editor.PutBoolean(key, value);
            editor.Commit();
        }

        /// <summary>
        /// Returns defaultValue when the key has never been saved.
        /// </summary>
        public bool LoadSettingBool(string key, bool defaultValue)
        {
            ISharedPreferences prefs = Android.App.Application.Context.GetSharedPreferences(FcmRegistrationHandler.appPreferencesNameString, FileCreationMode.Private);

            return prefs.GetBoolean(key, defaultValue);
        }

        public void SaveSettingInt(string key, int value)
        {
            ISharedPreferences prefs = Android.App.Application.Context.GetSharedPreferences(FcmRegistrationHandler.appPreferencesNameString, FileCreationMode.Private);
            ISharedPreferencesEditor editor = prefs.Edit();
            editor.PutInt(key, value);
            editor.Commit();
        }

        public int LoadSettingInt(string key, int defaultValue)
        {
            ISharedPreferences prefs = Android.App.Application.Context.GetSharedPreferences(FcmRegistrationHandler.appPreferencesNameString, FileCreationMode.Private);

            return prefs.GetInt(key, defaultValue);
        }

        public void SaveSettingString(string key, string value)
        {
            ISharedPreferences prefs = Android.App.Application.Context.GetSharedPreferences(FcmRegistrationHandler.appPreferencesNameString,  FileCreationMode.Private);

            ISharedPreferencesEditor editor = prefs.Edit();
            // In Android preferences, storing a null string removes the key, so a later load
            // returns the default.
            editor.PutString(key, value);
            editor.Commit();
        }

        public string LoadSettingString(string key, string defaultValue)
        {
            ISharedPreferences prefs = Android.App.Application.Context.GetSharedPreferences(FcmRegistrationHandler.appPreferencesNameString, FileCreationMode.Private);

            // Returns defaultValue when the key is absent.
            return prefs.GetString(key, defaultValue);
        }
    }
}
