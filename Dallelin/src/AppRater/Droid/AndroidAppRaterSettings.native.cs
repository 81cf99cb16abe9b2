/*
 * Android string resource ids for the dialog texts, theme choices and the Play Store link prefix.
 * The constructor is private, so instances come only from Default. Default returns a new object on
 * each call, so a caller can set ids without affecting later ones.
 */
using Android.Content;

namespace AppRater.Droid
{
	public class AppRaterAndroidSettings : AppRaterPlatformSettings
	{
		/// <summary>
		/// String resource ids that ShowDialog passes to Context.GetString.
		/// </summary>
		public int DialogTitleResourceId;
		public int RateMessageResourceId;
		public int RateButtonResourceId;
		public int RateLaterResourceId;
		public int CancelButtonResourceId;

		public bool DialogHasDarkTheme = true;
		public bool IsDialogThemeSet = true;

        private AppRaterAndroidSettings()
        {
            // DoRateNow appends StoreID to this prefix.
            LaunchUrlStart = "https://play.google.com/store/apps/details?id=";
        }
        
        /// <summary>  Android App Rater settings. </summary>
		public static AppRaterAndroidSettings Default
		{
			get
			{
				return new AppRaterAndroidSettings();
			}
		}
	}
}
