/*
 * Android implementation of the rater. It keeps state in private SharedPreferences, shows an
 * AlertDialog built from string resources, and opens the store page through a view intent. It
 * reads the app label and version from PackageManager. EnsureInited creates one instance per
 * process, which the base constructor registers for the static AppLaunch and ShowRatingDialog
 * calls. ReadData and WriteData use the same keys, and the first-launch time is stored as DateTime
 * ticks.
 */
using System;
using Android.App;
using Android.Net;
using Android.OS;
using Android.Content;
using Android.Content.PM;

namespace AppRater.Droid
{
    public class AndroidAppRater : AppRaterCommon
    {
        private readonly Context context;

        /// <summary>
        /// Static, so later EnsureInited calls with another context keep the first rater and its
        /// context.
        /// </summary>
        private static bool _isInited = false;

        public AndroidAppRater(Context cnt, AppRaterSettings raterSettings, AppRaterAndroidSettings platformSpecificSettings)
            : base(raterSettings, platformSpecificSettings)
        {
            context = cnt;
        }

        public static void EnsureInited(Android.Content.Context newContext, AppRaterSettings raterSettings, AppRaterAndroidSettings platformSettings)
        {
            if (!_isInited)
		    {
			    _isInited = true;
                // The object is not kept here; the base constructor stores it as the static
                // instance.
                new AndroidAppRater(
                    newContext,
                    raterSettings,
                    platformSettings
			    );
            }
	    }
        

        protected override void DoRateNow(string url)
        {
            try
            {
                // The default prefix followed by StoreID forms the Play Store details address for
                // that id. A failure to start the activity is caught and passed to Log;
                // alreadyRated has been written by then.
                context.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(url + this.platformSettings.StoreID)));
            } catch (Exception e)
            {
                Log("Exception: " + e);
            }
        }

        protected override void ShowDialog(Action rateAction, Action remindLaterAction, Action cancelAction)
        {
            AlertDialog.Builder builder;

            // supply your own theme ID or pre-define yours a la Google
            var settings = this.platformSettings as AppRaterAndroidSettings;

		// The themed builder constructor is used only on API level 11 or later with
		// IsDialogThemeSet; otherwise the default theme applies. The local settings shadows the
		// base field, so this.settings below means the shared AppRaterSettings.
		if ((int)global::Android.OS.Build.VERSION.SdkInt >= 11 && settings.IsDialogThemeSet)
		{
			builder = new AlertDialog.Builder(context, settings.DialogHasDarkTheme ? AlertDialog.ThemeHoloDark : AlertDialog.ThemeHoloLight);
		}
		else
		{
			builder = new AlertDialog.Builder(context);
		}

            // The title resource is a format string whose {0} receives the application name.
            builder.SetTitle(string.Format(context.GetString(settings.DialogTitleResourceId), this.AppInfo.ApplicationName));
            builder.SetMessage (context.GetString(settings.RateMessageResourceId));

            // When the dialog is cancelable, the back key or an outside touch dismisses it without
            // calling any of the three actions, so nothing is written.
            builder.SetCancelable(this.settings.HasCancelButton);

            /* callbacks occur in UI thread */

            AlertDialog dlg = builder.Create();

            // SetButton2 is the negative slot, SetButton3 the neutral one and SetButton the
            // positive one. Each handler runs its action, which writes state, before hiding the
            // dialog.
            dlg.SetButton2(context.GetString(settings.RateButtonResourceId), (s, ev) =>
            {
                // force the dialogue to hide - bypass auto hide change in Android 4
                rateAction();
                dlg.Hide();
            });

            dlg.SetButton3(context.GetString(settings.RateLaterResourceId), (s, ev) =>
            {
                // force the dialogue to hide - bypass auto hide change in Android 4
                remindLaterAction();
                dlg.Hide();
            });

            // Without a cancel button the user can only rate or postpone.
            if (this.settings.HasCancelButton)
            {
                dlg.SetButton(context.GetString(settings.CancelButtonResourceId), (s, ev) =>
                {
                    cancelAction();
                    dlg.Hide();
                });
            }

            dlg.Show();
        }

        protected override void ReadData()
        {
            // Get shared preferences family "zen_forms_apprater"
            var prefs = this.context.GetSharedPreferences(PreferencesGroupName, FileCreationMode.Private);

            // Read current confirmed state (press) on the rating dialog
            alreadyRated = prefs.GetBoolean(PreferencesAlreadyRatedProperty, false);
            // Missing keys fall back to false, so a first run starts unrated, uncanceled and in
            // the first chance.
            isSecondChance = prefs.GetBoolean(PreferencesRemindLaterProperty, false);
            canceled = prefs.GetBoolean(PreferencesCanceledProperty, false);

            // Read rate popup show counter
            launches = prefs.GetLong(PreferencesLaunchCountProperty, 0);

            // Read first launch date; 0 means it was not stored yet
            long firstlaunchMilliseconds = prefs.GetLong(PreferencesFirstLaunchedDateProperty, 0);
            // Zero means no stored value, so a first run starts the day count now; otherwise the
            // value is the DateTime.Ticks written by WriteData.
            if (firstlaunchMilliseconds == 0)
            {
                this.firstLaunchDate = DateTime.Now;
            }
            else
            {
                this.firstLaunchDate = new DateTime(firstlaunchMilliseconds);
            }

            // Check for updates 
            storedAppVersionString = prefs.GetString(PreferencesAppVersionProperty, "none");

            // With the version check on, the "none" default normally differs from the app's
            // version name, so a first run goes through ResetAllData.
            DataValid = true;
        }

        protected override void WriteData()
        {
            var prefs = this.context.GetSharedPreferences(PreferencesGroupName, FileCreationMode.Private);
            var editor = prefs.Edit();
            editor.PutBoolean(PreferencesAlreadyRatedProperty, alreadyRated);
            editor.PutBoolean(PreferencesRemindLaterProperty, isSecondChance);
            editor.PutBoolean(PreferencesCanceledProperty, canceled);
            // Stores ticks, which is what ReadData's new DateTime(value) expects.
            editor.PutLong(PreferencesFirstLaunchedDateProperty, firstLaunchDate.Ticks);
            editor.PutLong(PreferencesLaunchCountProperty, launches);
            editor.PutString(PreferencesAppVersionProperty, storedAppVersionString);
            // Apply updates the in-memory preferences at once and writes them to disk in the
            // background.
            editor.Apply();
        }

        protected override void CreateApplicationInfo()
        {
            var manager = context.PackageManager;
            Android.Content.PM.ApplicationInfo applicationInfo = null;
            PackageInfo appInfo = null;

            try
            {
                // Both lookups use this app's own package name with flags 0, which asks for no
                // extra data; a NameNotFoundException is only written to the console.
                applicationInfo = manager.GetApplicationInfo(context.ApplicationInfo.PackageName, 0);
                appInfo = manager.GetPackageInfo(context.ApplicationInfo.PackageName, 0);

            }
            catch (PackageManager.NameNotFoundException e)
            {
                System.Console.WriteLine("exception: " + e.Message);
            }

            AppInfo = new ApplicationInfo();
            // The label comes from the ApplicationInfo and the version name from the PackageInfo
            // looked up above.
            AppInfo.ApplicationName = manager.GetApplicationLabel(applicationInfo);
            AppInfo.VersionName = appInfo.VersionName;
        }
    }
}
