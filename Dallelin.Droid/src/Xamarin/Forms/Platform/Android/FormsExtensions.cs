/*
 * Reports whether the device runs API level 21 or above.
 */
namespace Xamarin.Forms.Platform.Android
{
	public static class FormsExtensions
	{
		public static bool IsLollipopOrNewer => (int) global::Android.OS.Build.VERSION.SdkInt >= 21;
	}
}
