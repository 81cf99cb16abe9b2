/*
 * Tracks how often and since when the app has been launched, and decides when to show a
 * rate-the-app dialog with rate, remind-later and cancel choices. Constructing a platform subclass
 * registers it as the static instance that every static entry point uses. AppLaunch reads stored
 * state through ReadData and resets it when the version name changed. It then counts the launch
 * and either shows the dialog or writes the state back. The dialog's three callbacks change the
 * shared counters and flags and persist them through WriteData, while platform subclasses supply
 * storage, the dialog, store launch and app info.
 */
using System;

namespace AppRater
{
	public class AppRaterCommon
	{
		/// <summary>
		/// Preference group and key names shared by the platform ReadData and WriteData; if they
		/// are renamed, previously stored values are no longer found.
		/// </summary>
		protected const string PreferencesGroupName = "zen_forms_apprater";
		protected const string PreferencesLaunchCountProperty = "launch_count";
		protected const string PreferencesFirstLaunchedDateProperty = "date_firstlaunch";
		protected const string PreferencesAlreadyRatedProperty = "already_rated";
		protected const string PreferencesCanceledProperty = "canceled";
		protected const string PreferencesRemindLaterProperty = "remindmelater";
		protected const string PreferencesAppVersionProperty = "app_version_name";

		protected readonly AppRaterSettings settings;
		protected readonly AppRaterPlatformSettings platformSettings;

		protected ApplicationInfo AppInfo;

		/// <summary>
		/// Stays false until ReadData or ResetAllData runs, and ShowRatingDialog shows nothing
		/// while it is false.
		/// </summary>
		protected bool DataValid;

		protected long launches;
		protected DateTime firstLaunchDate;
		protected bool alreadyRated;
		/// <summary>
		/// Set by remind-later, which switches DialogMustBeShown to the second-chance launch and
		/// day thresholds.
		/// </summary>
		protected bool isSecondChance;
		protected bool canceled;
		protected string storedAppVersionString;

		protected AppRaterCommon(AppRaterSettings raterSettings, AppRaterPlatformSettings platformSpecificSettings)
		{
			settings = raterSettings;
			platformSettings = platformSpecificSettings;

			// Each construction replaces the static instance, so the most recently created rater
			// serves all static calls.
			Instance = this;
		}

		private static AppRaterCommon Instance { get; set; }

		private static bool CheckInstance()
		{
			return Instance != null;
		}

		public static bool ShowRatingDialog(bool forceShow = false)
		{
			// forceShow skips only the already-rated check and the launch and day thresholds; a
			// canceled rater never shows.
			if (CheckInstance() && Instance.DataValid && Instance.DialogIsAllowed(forceShow))
			{
				Instance.ShowDialogAndEvaluate();
				return true;
			}
			
			return false;
		}

        public static void ResetData()
        {
            if (CheckInstance())
            {
                Instance.ResetAllData();
                // ResetAllData only changes fields, and WriteData is what persists the reset
                // state.
                Instance.WriteData();
            }
        }

		public static void AppLaunch()
		{
			if (CheckInstance())
			{
				Instance.AppLaunchCore();
			}
		}

		private void AppLaunchCore()
		{
			try
			{
				// AppInfo must exist before its version name is compared with the stored one and
				// before ResetAllData copies it.
				CreateApplicationInfo();
				
				ReadData();

                // A version name that differs from the stored one restarts counting as if the app
                // were new, and it also clears the rated and canceled flags.
                if (settings.IsVersionCheckEnabled && AppInfo.VersionName != storedAppVersionString)
                {

                    // Clear sendout trigger
                    ResetAllData();
					
				}

				// The launch in progress is counted before the threshold check, so with the
				// default of 3 launches the third launch itself can trigger the dialog.
				launches++;
				
				if (!DialogIsAllowed(false))
				{
					// Returns without WriteData, so the new count is not stored for a user who has
					// rated or canceled.
					return;
				}

				if (DialogMustBeShown())
				{
					// On this path the state is written by whichever dialog callback runs, not
					// here.
					ShowDialogAndEvaluate();
				}
				else
				{
					WriteData();
				}
			}
			catch (Exception e)
			{
				Log("Exception occured:" + e);
			}
		}

        // Shows dialog when activation conditions are and rate times is >> DialogMustBeShown() && DialogIsAllowed()
		private void ShowDialogAndEvaluate()
		{
            // Handle button pressed from the dialog
			ShowDialog(
                // 3 action params of OnClick Dialog triggers
				rateAction: () =>
                {
                    alreadyRated = true;
                    WriteData();
                    DoRateNow(platformSettings.LaunchUrlStart);
                },
				remindLaterAction: () =>
                {
                    // Restarts both counters from now and enters second chance; with the defaults
                    // the dialog returns after 5 more launches and 7 days.
                    firstLaunchDate = DateTime.Now;
                    launches = 0;
                    isSecondChance = true;
                    WriteData();
                },
                cancelAction: () =>
                {
                    canceled = true;
                    WriteData();
                }
			);
		}

        // Is rate allowed / user not already look at rate panel, no any issue?
		private bool DialogIsAllowed(bool force)
		{
			if (force)
			{
				return !canceled;
			}

			return !canceled && !alreadyRated;
		}

        protected bool DialogMustBeShown()
		{
			int reminderNumLaunches = isSecondChance ? settings.ReminderNumLaunchesSecondChance : settings.ReminderNumLaunches;
			int reminderNumDays = isSecondChance ? settings.ReminderNumDaysSecondChance : settings.ReminderNumDays;

            // Both conditions must hold. With the defaults the first chance needs launches >= 3
            // and now at least 3 days after firstLaunchDate: a third launch on day 2 gives false,
            // and a fourth on day 3 gives true.
            if (launches >= reminderNumLaunches && DateTime.Now >= firstLaunchDate.AddDays(reminderNumDays)) {
                return true;
            }
            return false;
		}

        // Zero everything, time counter from rate popup, and show again from 0 these A* rate dialog -> Dialog is allowed + set current datetime 1st start + now datetime as a baseline 
        protected void ResetAllData()
		{
			launches = 0;
			// The reset moment becomes the new baseline for the day threshold.
			firstLaunchDate = DateTime.Now;
			alreadyRated = false;
			isSecondChance = false;
			canceled = false;
			// Storing the current version name stops AppLaunchCore from resetting again on the
			// next launch.
			storedAppVersionString = AppInfo.VersionName;
			DataValid = true;
		}

		/// <summary>
		/// The base versions of these hooks do nothing, so a subclass must override them for any
		/// storage, dialog or store access to happen.
		/// </summary>
		protected virtual void CreateApplicationInfo()
		{
		}
		protected virtual void ShowDialog(Action rateAction, Action remindLaterAction, Action cancelAction)
		{
		}

		protected virtual void ReadData()
		{
		}

		protected virtual void WriteData()
		{
		}

		protected virtual void DoRateNow(string url)
		{
		}

		protected virtual void Log(string s)
		{
		}
	}
}
