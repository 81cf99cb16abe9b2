// Stand-in for Android.Telephony.TelephonyManager: a phone without a SIM, so no own number and no SIM country.
namespace Android.Telephony {

	public class TelephonyManager : Java.Lang.Object {
		public string Line1Number => null;

		public string SimCountryIso => "";
	}
}
