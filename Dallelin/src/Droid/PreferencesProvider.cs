/*
 * Stores and reads bool, int and string settings in one private SharedPreferences file named by
 * FcmRegistrationHandler.appPreferencesNameString, so anything else using that name shares the
 * file. Each call opens the preferences again. Saves use Commit, which writes synchronously before
 * the method returns. Loads return the given default when the key is missing.
 */
using Android.Content;

namespace Dallelin.Droid
{
    public class PreferencesProvider : IPreferencesProvider
    {
        public void SaveSettingBool(string key, bool value)
        {
            ISharedPreferences sharedPreferences = Android.App.Application.Context.GetSharedPreferences(FcmRegistrationHandler.appPreferencesNameString, FileCreationMode.Private);
            ISharedPreferencesEditor editor = sharedPreferences.Edit();

            editor.PutBoolean(key, value);
            // Commit finishes the write before returning, so a load straight after a save sees the
            // new value.
            editor.Commit();
        }

        public bool LoadSettingBool(string key, bool defaultValue)
        {
            ISharedPreferences sharedPreferences = Android.App.Application.Context.GetSharedPreferences(FcmRegistrationHandler.appPreferencesNameString, FileCreationMode.Private);
            // A key stored with another type, such as an int, makes GetBoolean throw a
            // ClassCastException instead of returning the default.
            return sharedPreferences.GetBoolean(key, defaultValue);
        }

        public void SaveSettingInt(string key, int value)
        {
            ISharedPreferences sharedPreferences = Android.App.Application.Context.GetSharedPreferences(FcmRegistrationHandler.appPreferencesNameString, FileCreationMode.Private);
            ISharedPreferencesEditor editor = sharedPreferences.Edit();

            editor.PutInt(key, value);
            editor.Commit();
        }

        public int LoadSettingInt(string key, int defaultValue)
        {
            ISharedPreferences sharedPreferences = Android.App.Application.Context.GetSharedPreferences(FcmRegistrationHandler.appPreferencesNameString, FileCreationMode.Private);
            return sharedPreferences.GetInt(key, defaultValue);
        }

        public void SaveSettingString(string key, string value)
        {
            ISharedPreferences sharedPreferences = Android.App.Application.Context.GetSharedPreferences(FcmRegistrationHandler.appPreferencesNameString, FileCreationMode.Private);
            ISharedPreferencesEditor editor = sharedPreferences.Edit();

            editor.PutString(key, value);
            editor.Commit();
        }

        public string LoadSettingString(string key, string defaultValue)
        {
            ISharedPreferences sharedPreferences = Android.App.Application.Context.GetSharedPreferences(FcmRegistrationHandler.appPreferencesNameString, FileCreationMode.Private);
            return sharedPreferences.GetString(key, defaultValue);
        }
    }
}
