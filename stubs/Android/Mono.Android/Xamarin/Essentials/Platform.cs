// Stand-in for the Android part of Xamarin.Essentials (Platform.Init, OnRequestPermissionsResult), which the
// netstandard Essentials package lacks; there is nothing to set up, and no permission request waits for a result.
using Android.App;
using Android.Content.PM;
using Android.OS;

namespace Xamarin.Essentials {

	public static class Platform {
		public static void Init (Activity activity, Bundle bundle)
		{
		}

		public static void OnRequestPermissionsResult (int requestCode, string[] permissions, Permission[] grantResults)
		{
		}
	}
}
