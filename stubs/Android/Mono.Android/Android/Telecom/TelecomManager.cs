// Stand-in for Android.Telecom (the app imports the namespace and uses none of it; calls go through the dialer intent).
namespace Android.Telecom {

	public class TelecomManager : Java.Lang.Object {
	}
}
