// Stand-in for Android.Preferences (the app imports the namespace and uses none of it; see Android.Content's
// SharedPreferences for the preferences themselves).
namespace Android.Preferences {

	public class PreferenceManager : Java.Lang.Object {
	}
}
