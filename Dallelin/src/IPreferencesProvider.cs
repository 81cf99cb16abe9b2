/*
 * Contract for saving and loading bool, string and int settings by key; each load call takes a
 * default value alongside the key.
 */
namespace Dallelin
{
    public interface IPreferencesProvider
    {
        void SaveSettingBool(string key, bool value);
        bool LoadSettingBool(string key, bool defaultValue);
        void SaveSettingString(string key, string value);
        string LoadSettingString(string key, string defaultValue);
        void SaveSettingInt(string key, int value);
        int LoadSettingInt(string key, int defaultValue);
    }
}
