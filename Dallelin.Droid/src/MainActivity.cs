/*
 * Hosts the Xamarin.Forms app as Android's launcher activity and routes incoming app links, push
 * notification intents and the tracking notification's stop action into the shared App. OnCreate
 * initializes the platform libraries and loads App, then StartMaster finishes in the background by
 * showing the main page, running the rest of setup, and subscribing to brand changes. A launch
 * intent is first checked for a push notification and only then for a deep link; intents that
 * arrive later go through OnNewIntent, which checks for a deep link first. While a trip is being
 * tracked, OnPause starts a background location service and OnResume stops it. AttachBaseContext
 * applies the saved language before the activity is built.
 */
using System;
using System.Text;

using Android.App;
using Android.Animation;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Locations;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Plugin.CurrentActivity;

using Com.Here.Android.Mpa.Common;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using Xamarin.Essentials;
using Com.Here.Android.Mpa.Search;

using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;

using Plugin.Media;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using System.Threading.Tasks;
using System.Net.Http;
using AppRater.Droid;
using Android.Util;
using Android.Graphics;
using Android.Content.Res;
using System.Timers;
using System.Diagnostics;
using Vernacular;
using Common;
namespace Dallelin.Droid
{
    /// <summary>
    /// Verified app links over http and https for the listed hosts and paths open this activity;
    /// TryHandleDeepLinkIntent then forwards only the path and the query.
    /// </summary>
    [IntentFilter(new[] { Android.Content.Intent.ActionView },
     Categories = new[] { Android.Content.Intent.CategoryBrowsable,
                         Android.Content.Intent.CategoryDefault },
     DataSchemes = new[] { "http",
                           "https" },
     DataHosts = new[] { "www.dallelin.example",
                         "www.dallelin-eu.example",
                         "www.dallelin-sk.example" },
     DataPathPatterns = new[] { "/misc/search_link.php",
                                "/misc/createoffer_link.php",
                                "/user/mailchange.php",
                                "/user/confirmation.php" },
     AutoVerify = true)]

    [Activity(Label = "@string/app_display_name",
              MainLauncher = true,
              Icon = "@drawable/app_icon",
              LaunchMode = Android.Content.PM.LaunchMode.SingleInstance,
              //screenSize - ignore layout switch on tablet
              ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation,
              Theme = "@style/DallelinTheme")]
    public class MainActivity : FormsAppCompatActivity, IRefreshable
    {
        // Set in OnCreate and cleared in OnDestroy, so it is null while no activity instance is
        // alive.
        public static MainActivity MainDallelinActivity;
        public Action<bool, ILocationOrPlace> GooglePlacesCallback;
        // Starts at construction time and is reset on every pause; OnResume compares against it to
        // decide whether a launch is counted.
        DateTime lastPaused = DateTime.Now;
        public static MainActivity Instance { get; set; }

        // Xamarin.Essentials, CurrentActivity and the toolbar and tab layout resources are set up
        // before base.OnCreate. Forms.Init runs before the renderer plugins and before App is
        // created, and StartMaster is fire-and-forget, so OnCreate returns before the main page is
        // set.
        protected override void OnCreate(Bundle bundle)
        {
            Instance = this;
            Xamarin.Essentials.Platform.Init(this, bundle);
            CrossCurrentActivity.Current.Init(this, bundle);
            FormsAppCompatActivity.ToolbarResource = Resource.Layout.toolbar;
            FormsAppCompatActivity.TabLayoutResource = Resource.Layout.tabs;

            base.OnCreate(bundle);

            RequestedOrientation = ScreenOrientation.Portrait;
            MainDallelinActivity = this;

            Xamarin.Forms.Forms.Init(this, bundle);
            SegmentedControl.FormsPlugin.Android.SegmentedControlRenderer.Init();
            ImageCircle.Forms.Plugin.Droid.ImageCircleRenderer.Init();

            var app = new App();
            LoadApplication(app);

            // Maps Vernacular catalog lookups onto the app's Android string resources.
            global::Vernacular.Catalog.Implementation = new CustomVernacularResourceCatalog(Resources, typeof(Resource.String));

            StartMaster(app).Forget();
        }

        async Task StartMaster(App newApp)
        {
            // The rest of the setup, including intent handling, waits until the main page has been
            // set.
            await newApp.SetMainPage();
            InitOtherStuff();
            WRMessagingCenter.Subscribe<StyleguideBrand>(this, StyleguideBrand.BrandChangedEvent);
        }

        // All steps share one try block, so an exception in any step skips the remaining ones, is
        // logged and is reported as a crash.
        private void InitOtherStuff()
        {
            try
            {
                AndroidAppRater.EnsureInited(this, App.RaterSettings, AndroidSettings);
                // App Center is started only when a non-empty Android ID is configured.
                if (!string.IsNullOrEmpty(RegionalSettings.MSAppCenterIdAndroid))
                {
                    AppCenter.Start(RegionalSettings.MSAppCenterIdAndroid,
                        typeof(Analytics), typeof(Crashes));
                }

                Xamarin.Facebook.FacebookSdk.SdkInitialize(this.ApplicationContext);

                AnalyticsHandler.Configure(this);

                FcmHelper.ConfigureFcm(this);

                RefreshColors();

                Xamarin.Forms.Application.Current.On<Xamarin.Forms.PlatformConfiguration.Android>().UseWindowSoftInputModeAdjust(WindowSoftInputModeAdjust.Resize);

                // Notification data in the launch intent takes priority; the deep link is tried
                // only when no notification could be decoded.
                if (!HandleFcmIntent())
                {
                    TryHandleDeepLinkIntent(Intent);
                }
            }
            catch (Exception e)
            {
                Logger.LogException(e);
                CrashTracking.HandleCrashWithReport(e);
            }
        }

        
        // Forwards results to Xamarin.Essentials so its pending permission requests complete; a
        // failure there is logged and the base call still runs.
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            try
            {
                Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            }
            catch (Exception e)
            {
                UIServices.Logger.LogException(e);
            }
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        // Returns true whenever the link has a non-empty path, with the host ignored, so every
        // host in the intent filter is handled the same way.
        bool TryHandleDeepLinkIntent(Android.Content.Intent intent)
        {
            if (intent != null && intent.Data != null && !string.IsNullOrEmpty(intent.Data.Path))
            {
                var pathAndQuery = intent.Data.Path;
                App.Instance.HandleDeepLink(pathAndQuery, intent.Data.Query).Forget();

                return true;
            }
            else
            {
                return false;
            }
        }

        
        // Checks in order: a deep link, then the tracking notification's stop action, then a push
        // notification payload in the extras.
        protected override void OnNewIntent(Android.Content.Intent intent)
        {
            base.OnNewIntent(intent);
            if (TryHandleDeepLinkIntent(intent))
            {
                //do nothing    
            }
            else
            {
                var bundle = intent.Extras;
                if (bundle != null)
                {
                    // A missing action extra reads as an empty string, which matches no action.
                    var action = bundle.GetString("action", "");
                    if (action == "stop_tracking_clicked")
                    {
                        // Clears sent notifications, turns tracking off, drops the tracked offer,
                        // shows the stop dialog and opens the trip end page; the return skips
                        // notification decoding.
                        AndroidLocationServiceHandler.ClearSentNotifications();
                        // Stopping the service, and cancel the notification in the task bar
                        LocationManager.Instance.EnsureTrackingIsOff();
                        LocationManager.Instance.TrackedCarOffer = null;
                        ShowMessageDialog();
                        App.MenuNavigator.ExecuteMenuItem(SideMenu.TripEndPage);
                        return;
                    }

                    // Gives null when the extras do not hold notification data, and then nothing
                    // happens.
                    var data = JavaNativeMessageDecoder.DecodeNotificationBundle(bundle);
                    if (data != null)
                    {
                        App.Instance.HandlePushNotificationAsync(data, false).Forget();
                    }
                }
            }
        }

        // Used only for the launch intent; it clears sent notifications before handing the decoded
        // data to the App.
        bool HandleFcmIntent()
        {
            var intent = this.Intent;
            if (intent != null && intent.Extras != null)
            {
                //the decouple bellow is a bit tricky
                var data = JavaNativeMessageDecoder.DecodeNotificationBundle(intent.Extras);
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

            Xamarin.Facebook.AppEvents.AppEventsLogger.ActivateApp(this.ApplicationContext, RegionalSettings.FacebookAppId);

            // The foreground activity takes over from the background location service that OnPause
            // may have started.
            AndroidLocationServiceHandler.StopLocationService();

            // Counts a launch only after more than 30 minutes away: paused at 10:00 and resumed at
            // 10:31 counts, resumed at 10:20 does not. Because lastPaused starts at construction,
            // the first resume after creation is not counted.
            if (lastPaused.AddMinutes(30) < DateTime.Now)
            {
                //dont rate here
                AppRater.AppRaterCommon.AppLaunch();//recommanded to be run on launch page
            }

            // Resets stored notification info without waiting for it to finish.
            DallelinFcmMessageHandlerService.ResetNotificationInfoAsync().Forget();
        }

        protected override void OnPause()
        {
            Xamarin.Facebook.AppEvents.AppEventsLogger.DeactivateApp(this.ApplicationContext, RegionalSettings.FacebookAppId);

            // Recorded on every pause, before the tracking check.
            lastPaused = DateTime.Now;
            //keep track of track if log press home button
            if (LocationManager.Instance.TrackedCarOffer != null && LocationManager.Instance.IsTracking)
            {
                // Started only when a tracked offer exists and tracking is active, so location
                // updates continue while the app is in the background.
                AndroidLocationServiceHandler.StartLocationService();
            }

            base.OnPause();
        }

        // Builds the rater settings on each read, starting from AppRaterAndroidSettings.Default.
        // The dialog text comes from the resource IDs set below; the results of the GetString
        // calls are discarded.
        AppRaterAndroidSettings AndroidSettings
        {
            get
            {
                var settings = AppRaterAndroidSettings.Default;

                Vernacular.Catalog.GetString("Rate this app");
                Vernacular.Catalog.GetString("Do you enjoy using our app? Please help us out and leave an honest review in Google Play.");
                Vernacular.Catalog.GetString("Rate now");
                Vernacular.Catalog.GetString("Remind me later");
                Vernacular.Catalog.GetString("No");

                settings.DialogTitleResourceId = Resource.String.Rate_this_app;
                settings.RateMessageResourceId = Resource.String.Do_you_enjoy_using_our_app;
                settings.RateButtonResourceId = Resource.String.Rate_now;
                settings.RateLaterResourceId = Resource.String.Remind_me_later;
                settings.CancelButtonResourceId = Resource.String.No;

                // The store ID comes from the regional settings.
                settings.StoreID = RegionalSettings.AppRaterStoreIdAndroid;

                return settings;
            }
        }
        

        protected override void OnDestroy()
        {
            // Clears the static reference so the destroyed activity is not used again.
            MainDallelinActivity = null;
            base.OnDestroy();
        }

        void ShowMessageDialog()
        {
            // Texts are localized through Vernacular, and the OK button only hides the dialog.
            AlertDialog.Builder builder = new AlertDialog.Builder(this.Window.Context);
            AlertDialog dlg = builder.Create();
            dlg.SetTitle(Vernacular.Catalog.GetString("Tracking"));
            dlg.SetMessage(Vernacular.Catalog.GetString("Tracking has been stopped. Please consider rating your trip."));
            dlg.SetButton(Vernacular.Catalog.GetString("OK"),
                (s, ev) =>
                {
                    dlg.Hide();
                });
            dlg.Show();
        }

        void RefreshColors()
        {
            // Window.SetStatusBarColor exists only from API level 21, so older devices keep the
            // theme's status bar color.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
            {
                this.Window.SetStatusBarColor(StyleguideBrand.Instance.DarkBackgroundColor.ToAndroid());
            }
        }

        // Called by RefreshManager to apply the current brand's status bar color again;
        // silentOnError is not used.
        public void Refresh(RefreshManager sender, bool silentOnError)
        {
            RefreshColors();
        }

        
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Android.App.Result resultCode, Android.Content.Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Activity results go to the Facebook service only when an instance exists.
            FacebookService.Instance?.HandleActivityResult(requestCode, resultCode, data);
        }

        
        // Chooses the locale in this order: the locale set during this run, then the language
        // saved in shared preferences, otherwise the unchanged context.
        protected override void AttachBaseContext(Context @base)
        {
            if (Locale_Android.LastSetLocale != null)
            {
                base.AttachBaseContext(Locale_Android.ChangeLanguage(@base, Locale_Android.LastSetLocale));
            }
            else
            {
                var prefs = @base.GetSharedPreferences(FcmRegistrationHandler.appPreferencesNameString, FileCreationMode.Private);

                var lastLanguage = prefs.GetString("dallelin_settings_last_set_language", "");
                if (lastLanguage != "")
                {
                    base.AttachBaseContext(Locale_Android.ChangeLanguage(@base, lastLanguage));
                }
                else
                {
                    base.AttachBaseContext(@base);
                }
            }

            
            // HmsLazyInputStream receives the original base context, not the one with the changed
            // language.
            HmsLazyInputStream.AttachBaseContext(@base);
        }
        
    }
}
