// Stand-in for Android.OS.Build: a fixed device, Android 10 (API 29).
namespace Android.OS {

	public enum BuildVersionCodes {
		Lollipop = 21,
		N = 24,
		O = 26,
		P = 28,
		Q = 29,
	}

	public class Build : Java.Lang.Object {
		public class VERSION : Java.Lang.Object {
			public static BuildVersionCodes SdkInt => BuildVersionCodes.Q;
		}
	}
}
