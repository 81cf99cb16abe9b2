/*
 * Android entry activity, registered as the portrait single-instance launcher and as the handler
 * for the listed web link paths. OnCreate installs a resource-backed Vernacular catalog and sets
 * the main page, then sets up rating, AppCenter, analytics and FCM and routes the launch intent as
 * push data or a deep link. OnNewIntent routes later intents the same way and also handles a
 * stop-tracking action. Pause and resume hand location tracking to and from a background service.
 */
using System;
using Common;
using System.Threading.Tasks;
using AppRater;
using AppRater.Droid;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Dallelin.Droid;

#region Using Directives

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using AndroidX.Core.App;
using Vernacular;
using Xamarin.Facebook;
using Xamarin.Facebook.AppEvents;


#endregion

namespace Dallelin
{
	/// <summary>
	/// SingleInstance keeps one activity, so links and notifications arriving while it runs come
	/// through OnNewIntent instead of OnCreate; the filter's paths contain the substrings
	/// DeepLinkHelper.ParseType checks for.
	/// </summary>
	[Activity(Label = "@string/app_display_name", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, Theme = "@style/DallelinTheme", LaunchMode = LaunchMode.SingleInstance, MainLauncher = true, Icon = "@drawable/app_icon")]
	[IntentFilter(
		new[] { Android.Content.Intent.ActionView },
		Categories = new[] { Android.Content.Intent.CategoryBrowsable, Android.Content.Intent.CategoryDefault },
		DataSchemes = new[] { "http", "https" },
		DataHosts = new[] { "www.rideshare.example", "www.rideshare-eu.example", "www.rideshare-sk.example" },
		DataPathPatterns = new[] { "/misc/search_link.php", "/misc/createoffer_link.php", "/user/mailchange.php", "/user/confirmation.php" },
		AutoVerify = true
		)]
	public class MainActivity : Microsoft.Maui.MauiAppCompatActivity
	{
		// Set in OnCreate and cleared in OnDestroy, while Instance below is set in OnCreate and
		// not cleared here.
		public static MainActivity MainDallelinActivity;

		public static MainActivity Instance { get; set; }

		// Starts at construction time, so a resume within 30 minutes of creation does not count a
		// rater launch; OnPause moves it forward.
		DateTime lastPaused = DateTime.Now;

		protected override void OnCreate (Bundle bundle)
		{
			Instance = this;
			base.OnCreate (bundle);
			this.RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
			
			MainDallelinActivity = this;
			

			// Installed before StartMaster so text requested through Catalog during page setup
			// resolves against the Android string resources.
			Vernacular.Catalog.Implementation = new CustomVernacularResourceCatalog(Resources, typeof(_Microsoft.Android.Resource.Designer.ResourceConstant.String));
			// Not awaited: OnCreate returns at the first await inside, and InitOtherStuff runs
			// only after SetMainPage completes.
			StartMaster ();
		}

		private async Task StartMaster()
		{
			await App.Instance.SetMainPage();
			InitOtherStuff();
		}

		private void InitOtherStuff()
		{
			// Any exception is logged and reported here, so a failing setup step skips the later
			// ones, intent routing included, without escaping.
			try
			{
				AppRaterAndroidSettings s = AndroidSettings;
				AndroidAppRater.EnsureInited(this, App.RaterSettings, s);

				if (!string.IsNullOrEmpty(RegionalSettings.MSAppCenterIdAndroid))
				{
					AppCenter.Start(RegionalSettings.MSAppCenterIdAndroid,
						typeof(Analytics), typeof(Crashes));
				}
				AnalyticsHandler.Configure(this);
				FcmHelper.ConfigureFcm(this);

				// Push data in the launch intent takes priority; the intent is tried as a deep
				// link only when no notification was decoded.
				bool handledFcm = HandleFcmIntent();
				if (!handledFcm)
				{
					TryHandleDeepLinkIntent(Intent);
				}
            }
			catch (Exception ex)
			{
				Logger.LogException(ex);
				CrashTracking.HandleCrashWithReport(ex, null);
			}

		}

		// Returns true once a non-empty path is handed off; the handling runs without being
		// awaited, and the query may be null.
		private bool TryHandleDeepLinkIntent(Android.Content.Intent intent)
		{
			if (intent != null && intent.Data != null && !string.IsNullOrEmpty(intent.Data.Path))
			{
				string path = intent.Data.Path;
				string query = intent.Data.Query;
				App.Instance.HandleDeepLink(path, query).Forget();
				return true;
			}
			return false;
		}

		protected override void OnNewIntent(Android.Content.Intent intent)
		{
			base.OnNewIntent(intent);
			// A deep link wins first, then the stop-tracking action, and only other extras are
			// decoded as push notification data.
			if (!TryHandleDeepLinkIntent(intent))
			{
				Bundle pushNotificationsBundle = intent?.Extras;
				if (pushNotificationsBundle != null)
				{
					string action = pushNotificationsBundle.GetString("action", "");
					if (action == "stop_tracking_clicked")
					{
						// Notifications are cleared, tracking stopped and the tracked offer
						// dropped before the dialog and the trip end page; the return skips push
						// decoding.
						AndroidLocationServiceHandler.ClearSentNotifications();
						LocationManager.Instance.EnsureTrackingIsOff();
						LocationManager.Instance.TrackedCarOffer = null;
						ShowMessageDialog();
						App.MenuNavigator.ExecuteMenuItem(SideMenu.TripEndPage);
						return;
					}

					PushNotificationData data =
						JavaNativeMessageDecoder.DecodeNotificationBundle(pushNotificationsBundle);
					if (data != null)
					{
						App.Instance.HandlePushNotificationAsync(data, false).Forget();
					}
				}
			}
		}

		bool HandleFcmIntent()
		{
			Android.Content.Intent launchIntent = Intent;
			if (launchIntent != null && launchIntent.Extras != null)
			{
				PushNotificationData data =
					JavaNativeMessageDecoder.DecodeNotificationBundle(launchIntent.Extras);
				if (data != null)
				{
					AndroidLocationServiceHandler.ClearSentNotifications();
					App.Instance.HandlePushNotificationAsync(data, false).Forget();
					return true;
				}
			}
			return false;
		}
		
		protected override void OnResume()
		{
			base.OnResume();
			AppEventsLogger.ActivateApp(this.Application, RegionalSettings.FacebookAppId);

			// The background service is only needed while the activity is paused; OnPause restarts
			// it when an offer is being tracked.
			AndroidLocationServiceHandler.StopLocationService();
            // Example: paused at 10:00 and resumed at 10:31 counts a new launch for the rater;
            // resumed at 10:20 does not.
            if (lastPaused.AddMinutes(30) < DateTime.Now)
            {
				AppRater.Droid.AppRaterAndroidSettings s = AndroidSettings;
				AndroidAppRater.EnsureInited(this, App.RaterSettings, s);
				AppRater.AppRaterCommon.AppLaunch();
			}
			DallelinFcmMessageHandlerService.ResetNotificationInfoAsync().Forget();

		}

		protected override void OnDestroy ()
		{
			MainDallelinActivity = null;
			base.OnDestroy ();
		}

		protected override void OnPause()
		{
			lastPaused = DateTime.Now;

			if (LocationManager.Instance.TrackedCarOffer != null && LocationManager.Instance.IsTracking)
			{
				AndroidLocationServiceHandler.StartLocationService();
			}
			base.OnPause();
		}

		private void ShowMessageDialog()
		{
			var builder = new AlertDialog.Builder(this.Window.Context);

			var dlg = builder.Create();
			dlg.SetTitle(Catalog.GetString("Tracking"));
			dlg.SetMessage(Catalog.GetString("Tracking has been stopped. Please consider rating your trip."));

			dlg.SetButton(Catalog.GetString("OK"), (s, ev) =>
			{
				dlg.Hide();
			});
			dlg.Show();
		}

		private void RefreshColors ()
		{
			// Status bar color can only be set on API level 21 and later; older devices keep the
			// theme color.
			if ((int)Build.VERSION.SdkInt >= 21) {
				this.Window.SetStatusBarColor (StyleguideBrand.Instance.DarkBackgroundColor.ToAndroid());
			}
		}



		// Both parameters are ignored; a refresh only reapplies the brand status bar color.
		public void Refresh (RefreshManager sender, bool silentOnError)
		{
			RefreshColors ();
		}

		protected override void OnActivityResult (int requestCode, Android.App.Result resultCode, Android.Content.Intent data)
		{
			base.OnActivityResult (requestCode, resultCode, data);
			if (FacebookService.Instance != null) {
				FacebookService.Instance.HandleActivityResult (requestCode, resultCode, data);
			}
		}

		protected override void AttachBaseContext(Android.Content.Context @base)
		{
			// The locale set during this process is used first, then the language saved in shared
			// preferences, else the context is left unchanged.
			if (Locale_Android.LastSetLocale != null)
			{
				base.AttachBaseContext(Locale_Android.ChangeLanguage(@base, Locale_Android.LastSetLocale));
			}
			else
			{
				var sharedPreferences = @base.GetSharedPreferences(FcmRegistrationHandler.appPreferencesNameString, FileCreationMode.Private);
				string lang = sharedPreferences.GetString("dallelin_settings_last_set_language", "");
				if (lang != "")
				{
					base.AttachBaseContext(Locale_Android.ChangeLanguage(@base, lang));
				}
				else
				{
					base.AttachBaseContext(@base);
				}
			}
			// Receives the original context, not the localized one passed to the base class.
			HmsLazyInputStream.AttachBaseContext(@base);
		}
		
		AppRaterAndroidSettings AndroidSettings
		{
			get
			{
				// Each GetString result is discarded; the dialog text comes from the resource ID
				// set beside it.
				var ret = AppRaterAndroidSettings.Default;
				{
					Catalog.GetString ("Rate this app");
					ret.DialogTitleResourceId = Resource.String.app_rater_dialog_title;
				}
				{
					Catalog.GetString ("Do you enjoy using our app? Please help us out and leave an honest review in Google Play.");
					ret.RateMessageResourceId = Resource.String.app_rater_dialog_message;
				}
				{
					Catalog.GetString ("Rate now");
					ret.RateButtonResourceId = Resource.String.app_rater_rate;
				}
				{
					Catalog.GetString ("Remind me later");
					ret.RateLaterResourceId = Resource.String.app_rater_maybe_later;
				}
				{
					Catalog.GetString ("No");
					ret.CancelButtonResourceId = Resource.String.cancel;
				}
                ret.StoreID = RegionalSettings.AppRaterStoreIdAndroid;
				return ret;
			}
		}
	}

	

}
