/*
 * Application root that drives startup, page switching and the periodic refresh of mail and trip
 * position tracking. SetMainPage shows either the home page or the master page; the master page
 * comes from StartMaster, which logs in the stored user, builds MasterPage and then starts
 * StartMasterDelayedTasks. Until those delayed tasks finish, deep links and push notifications are
 * queued and only replayed afterwards. RefreshManager calls Refresh and, through the nested
 * BackgroundRefresher, RefreshBackground; both pass the next car offer to CheckTracking, which
 * sets LocationManager's tracked offer and switches tracking on or off by departure and arrival
 * times. Temporary pages for GDPR privacy and position permission go through ReplaceMasterPage,
 * which keeps one previous page for RestoreMainPage.
 */
using System.Collections.Generic;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Linq;
using Common;
using Vernacular;

using AppRater;

[assembly: Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]

namespace Dallelin
{
    public class App : Application, IRefreshable
	{
		/// <summary>
		/// Set by LoginErrorHandler while StartMaster logs in, then shown as an alert once
		/// MasterPage exists.
		/// </summary>
		private string loginMsg;

		/// <summary>
		/// Held here because RefreshManager only keeps a weak reference to it.
		/// </summary>
		private BackgroundRefresher bgRefresher;

		public static DateTime StartTime;

		// Refresh infos
		public static int AutoTrackingOfferIntervalMinutes = 15;
		/// <summary>
		/// Hours before departure within which the next offer becomes the tracked offer; the line
		/// above gives the minutes before departure within which tracking may start automatically.
		/// </summary>
		public static int TrackingOfferIntervalHours = 3;
		/// <summary>
		/// Hours after arrival after which CheckTracking switches tracking off.
		/// </summary>
		public static int TrackingOfferIntervalAfterHours = 1;
		/// <summary>
		/// Car offer IDs that already got the "Turn off tracking" notification, so each offer is
		/// notified at most once while this static list lives.
		/// </summary>
		public static List<int> AutoTrackingSwitchOffDisplayedForCarOffers = new List<int>();

		public static App Instance;

		// Automtic displayed infos
		public static bool TripFinished;

		// Q-Push launch events
		private string launchTaskOpenUrlString;
		/// <summary>
		/// Only one pending deep link is kept; a second link during launch overwrites the first.
		/// </summary>
		private DeepLinkType launchTaskDeepLinkType;

		public static IMenuNavigator MenuNavigator;
		public static RefreshManager RefreshManager;

		public SideMenuViewModel SideMenu;

		public static int UnreadCount;
		public static CarOffer NextUpcomingCarOffer;

		/// <summary>
		/// Sets the static Instance first, so static helpers such as CheckTracking can reach this
		/// object. It also clears static state that could be left from an earlier instance.
		/// </summary>
		public App()
		{
			Instance = this;

			TripFinished = false;

			InBackground = false;

			MenuNavigator = null;
			RefreshManager = null;

			// Converters that pages look up at application level (RegularAdsPage.xaml,
			// CarOfferDetailsCarouselPage.FindConverter).
			Resources = new ResourceDictionary
			{
				{ "FromToConverter", new FromToConverter() },
				{ "DateTimeConverter", new DateTimeConverter() },
				{ "NegatingConverter", new NegatingConverter() }
			};

			// Placeholder page until SetMainPage or StartMaster assigns another page.
			MainPage = new SplashPage();
		}

		public static bool IsAndroid
		{
			get { return Device.RuntimePlatform == Device.Android; }
		}

		public static bool IsIos
		{
			get { return Device.RuntimePlatform == Device.iOS; }
		}

		public static bool IsHungarian
		{
			get { return LocalSettingsManager.Instance.GlobalSettings.CurrentLanguage == AppLanguages.Hungarian; }
		}

		/// <summary>
		/// Does nothing unless ReplaceMasterPage saved a page; clearing the slot afterwards makes a
		/// second call a no-op.
		/// </summary>
		public void RestoreMainPage()
		{
			if (this.SavedMasterPage != null)
			{
				MainPage = this.SavedMasterPage;
				this.SavedMasterPage = null;
			}
		}

		/// <summary>
		/// Only records the message; it cannot be shown yet because MasterPage does not exist at
		/// this point of StartMaster.
		/// </summary>
		private async Task LoginErrorHandler(string msg)
		{
			await Common.TaskExtensions.DoNothing();
			this.loginMsg = msg;
		}

		/// <summary>
		/// The order matters: RefreshManager must exist before the delayed tasks register with it,
		/// and MainPage must be the MasterPage before the login alert uses it as its host.
		/// </summary>
		public async Task StartMaster(MenuMode mode, bool showMenu)
		{
			LocalSettingsManager.Instance.GlobalSettings.CurrentMenuMode = mode;

			RefreshManager = new RefreshManager();

			await LocalUserManager.Instance.LoginStoredUser(LoginErrorHandler);

			await LocalSettingsManager.Instance.LoadSearchSettings();

			MainPage = new MasterPage(mode, showMenu);

			if (this.loginMsg != null)
			{
				await GUIHelperTools.DisplayAlert(this.MainPage, this.loginMsg);
			}

			// Not awaited, so StartMaster returns while registration, refresh and queued
			// navigation continue in the background.
			StartMasterDelayedTasks().Forget();
		}


		/// <summary>
		/// Waits 8 seconds, then asks for tracking with the permission page allowed and without
		/// starting location updates immediately.
		/// </summary>
		private async Task Debug()
		{
			await Task.Delay(8000);

			await EnsureTrackingIsOnWithDisplayPermissionsPage(true, false);
		}

		/// <summary>
		/// Waits one second so the new MasterPage can load, then wires up the refresh and messaging
		/// and runs the first refresh. Only after that does it end the launch phase and replay
		/// queued navigation, then run the rating, GDPR and tracking-consent checks.
		/// </summary>
		private async Task StartMasterDelayedTasks()
		{
			await Task.Delay(1000);

			// App itself becomes a refresh target, which makes RefreshManager call Refresh and so
			// RefreshMain.
			RefreshManager.RegisterPage(this);

			this.bgRefresher = new BackgroundRefresher() { appinstance = this }; // is weak referenced in refreshmanager
			RefreshManager.RegisterPage(this.bgRefresher, null, RefreshManager.DefaultRefreshInterval, true);

			WRMessagingCenter.Subscribe<LocalUserManager>(this, LocalUserManager.LoggedInChangedEvent);
			WRMessagingCenter.Subscribe<MessageManager>(this, MessageManager.MessagesChangedEvent);
			WRMessagingCenter.Subscribe<MessageManager>(this, MessageManager.MessageUnreadCountChangedEvent);
			WRMessagingCenter.Subscribe<AdManager>(this, AdManager.MyAdsChangedEvent);

			// Awaited so that the tracked offer is known before CheckForPreviouslyTrackedCarOffer
			// reads it.
			await RefreshMain();

			CheckForPreviouslyTrackedCarOffer().Forget();

			// app start is over
			appLaunchInProgress = false;

			// we received notifications while app was not loaded: browse to the last one we received!
			if (notificationsWhileLoading.Count > 0)
            {
				// Only the most recent notification is opened, and any others queued during launch
				// are dropped. A queued notification also takes precedence over a queued deep
				// link.
				await MenuNavigator.OpenPushNotificationAsync(notificationsWhileLoading.Last(), false);
				notificationsWhileLoading.Clear();
			}
			else if (this.launchTaskDeepLinkType != DeepLinkType.None)
			{
				await MenuNavigator.HandleDeepLink(this.launchTaskDeepLinkType, this.launchTaskOpenUrlString);
			}

			AppRater.AppRaterCommon.AppLaunch();

			// Called with force false, so the server is asked only when GDPRPrivacyHelper says a
			// check is due.
			await CheckGDPR(false);


			if (LocalUserManager.Instance.LoggedIn)
			{
				await Task.Delay(2000); // wait a bit for app to load up

				var tracking = DependencyService.Resolve<IAppTrackingTransparency>();

				// The prompt is requested only while the status is still undetermined.
				if (await tracking.CheckStatusAsync() == TrackingStatus.NotDetermined)
				{
					await tracking.ShowTrackingPrompt();
				}
			}
		}

		/// <summary>
		/// When LoadGlobalSettings returns false, the saved language and menu mode are applied and
		/// the master page starts with its menu shown. Otherwise the HomePage is shown instead. Any
		/// exception is logged and not rethrown, so MainPage stays as it was.
		/// </summary>
		public async Task SetMainPage()
		{
			try
			{
				if (!await LocalSettingsManager.Instance.LoadGlobalSettings())
				{
					DependencyService.Get<ILocale>().SetLocale(LocalSettingsManager.Instance.GlobalSettings.CurrentLanguage);
					await StartMaster(LocalSettingsManager.Instance.GlobalSettings.CurrentMenuMode, true);
				}
				else
				{
					HomePage homePage = new HomePage();
					DallelinNavigationPage mainPage = new DallelinNavigationPage(homePage);

					// The Skip item runs the home page's skip command with EventArgs.Empty as its
					// argument.
					if (!RegionalSettings.SingleMenuMode)
					{
						mainPage.ToolbarItems.Add(new ToolbarItem(Catalog.GetString("Skip"), null, () => { homePage.SkipCommand.Execute(EventArgs.Empty); }));
					}

					MainPage = mainPage;
				}
			}
			catch (Exception ex)
			{
				Logger.Log(LogLevel.Error, "Critical error occured during startup: " + ex?.ToString(), "SetMainPage");
				Logger.LogException<DefaultLogFilter>(ex, "SetMainPage");
			}
		}

		/// <summary>
		/// Unknown link types are ignored. During launch the link is stored for
		/// StartMasterDelayedTasks; later it is passed straight to MenuNavigator.
		/// </summary>
		public async Task HandleDeepLink(string fullpath, string querypart)
		{
			var type = DeepLinkHelper.ParseType(fullpath);
			if (type != DeepLinkType.None)
			{
				if (appLaunchInProgress)
				{
					this.launchTaskDeepLinkType = type;
					this.launchTaskOpenUrlString = querypart;
				}
				else
				{
					await MenuNavigator.HandleDeepLink(type, querypart);
				}
			}
		}

		/// <summary>
		/// Filled by HandlePushNotificationAsync while appLaunchInProgress is true, then drained by
		/// StartMasterDelayedTasks.
		/// </summary>
		List<PushNotificationData> notificationsWhileLoading = new List<PushNotificationData>();
		/// <summary>
		/// Starts true and is set false only at the end of StartMasterDelayedTasks, after the first
		/// RefreshMain.
		/// </summary>
		bool appLaunchInProgress = true;
		public async Task HandlePushNotificationAsync(PushNotificationData notification, bool immediate)
        {
			if (!appLaunchInProgress)
			{
				await MenuNavigator.OpenPushNotificationAsync(notification, immediate);
			}
			else
			{
				notificationsWhileLoading.Add(notification);
			}
		}

		public static bool InBackground { get; set; }

		#region background

		/// <summary>
		/// Part of IRefreshable: starts RefreshMain without awaiting it and ignores both arguments.
		/// </summary>
		public void Refresh(RefreshManager sender, bool silentOnError)
		{
			RefreshMain().Forget();
		}

		/// <summary>
		/// Passes true for inBackground, so CheckTracking neither shows the arrival notification
		/// nor opens the permission page.
		/// </summary>
		public void RefreshBackground()
		{
			if (LocalUserManager.Instance.LoggedIn && LocationManager.Instance.TrackedCarOffer != null)
				CheckTracking(LocationManager.Instance.TrackedCarOffer, true);
		}

		/// <summary>
		/// A second refresh target, so RefreshManager can call RefreshBackground apart from the
		/// main Refresh.
		/// </summary>
		private class BackgroundRefresher : IRefreshable
		{
			public App appinstance;

			public void Refresh(RefreshManager sender, bool silentOnError)
			{
				this.appinstance.RefreshBackground();
			}
		}

		#endregion

		#region active refresh
		/// <summary>
		/// Runs when logged in and when not logged in. When logged out it only clears the mail
		/// badge and the tracked offer. When logged in it fetches the three results and updates the
		/// badge and tracking.
		/// </summary>
		public async Task RefreshMain()
		{
			try
			{
				if (LocalUserManager.Instance != null && LocalUserManager.Instance.LoggedIn)
				{
					Logger.Log(LogLevel.Info, "Main checking for new mail and trackings...", "RefreshMain");
					var unreadMessages = UserManager.Instance.GetActualData();
					var carOffersTask = AdManager.Instance.GetCarOffers(CarOfferType.current, 0);
					var autoFlag = UserManager.Instance.GetAutoTrackFlag();

					// The three requests run at once. If any of them fails, the exception reaches
					// the catch below and nothing is updated in this round.
					await Task.WhenAll(unreadMessages, carOffersTask, autoFlag);  // composite or tasks

					LocalUserManager.Instance.AutoTrackFlag = autoFlag.Result;

					// The side menu gets "!" when the unread flag is set and an empty string
					// otherwise.
					if (this.SideMenu != null)
						this.SideMenu.UpdateNewMailCount((unreadMessages.Result.HasFlag(ActualDataFlags.unread_messages)) ? "!" : "");

					// Only the first current offer is checked. With no offers, or a null result,
					// tracking is switched off.
					if (carOffersTask.Result != null && carOffersTask.Result.Data.Count > 0)
					{
						CheckTracking(carOffersTask.Result.Data.First(), false);
					}
					else
					{
						LocationManager.Instance.EnsureTrackingIsOff();
						LocationManager.Instance.TrackedCarOffer = null;
					}
				}
				else
				{
					if (this.SideMenu != null)
						this.SideMenu.UpdateNewMailCount("");

					if (LocationManager.Instance != null)
						LocationManager.Instance.TrackedCarOffer = null;
				}
			}
			catch (Exception ex)
			{
				// Errors are logged as a server response; none propagates to Refresh or to
				// startup.
				Logger.LogServerResponse<DefaultLogFilter>(ex, "RefreshMain");
			}
		}

		#endregion

		#region auto GDPR accept check

		/// <summary>
		/// Returns true only when the privacy page was shown. A failed server call is logged and
		/// counts as nothing to show.
		/// </summary>
		public async Task<bool> CheckGDPR(bool force)
		{
			if (RegionalSettings.CheckGDPRPrivacy && LocalUserManager.Instance.LoggedIn)
			{
				var needsPrivacyDisplay = false;
				GDPRPrivacyList list = null;

				// Check GDPR approval data
				if (force || GDPRPrivacyHelper.NeedsPrivacyCheck(AcceptContractType.login))
				{
					try
					{
						// Get changes in detail
						list = await UserManager.Instance.GetGDPR(AcceptContractType.login);

						// An empty list stores the check date, which suppresses the next server
						// check.
						if (list != null && list.Count > 0)
						{
							needsPrivacyDisplay = true;
						}
						else
						{
							// There's no change what so ever: we don't bother the user with this again only after a week!
							GDPRPrivacyHelper.SaveLastCheckedDate(AcceptContractType.login);
						}
					}
					catch (Exception ex)
					{
						Logger.LogException<DefaultLogFilter>(ex, "CheckGDPR");
					}
				}

				if (needsPrivacyDisplay)
				{
					var privacyPage = new PrivacyCarouselPage(AcceptContractType.login, list, () =>
						{
							// We reload the privacy details after it's been accepted, becouse if e.g. only the version
							// number had changed, the users won't see the change for a while
							GDPRPrivacyHelper.SaveLastCheckedDate(AcceptContractType.login);

							// We display the privacy info o login: we don't intend to page back, so just restore the main page
							RestoreMainPage();
						});

					// The privacy page replaces MainPage; its accept callback restores the saved
					// page.
					ReplaceMasterPage(privacyPage);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Decides tracking from the offer's times. Example with the defaults at 10:00: an arrival
		/// at 9:30 counts as arrived, so tracking stays on until 10:30 and goes off after it. With
		/// a departure at 12:00, which is before 13:00, the offer becomes tracked, and tracking
		/// starts automatically only if departure is before 10:15. With a departure at 14:00,
		/// tracking is switched off.
		/// </summary>
		private static void CheckTracking(CarOffer nextOffer, bool inBackground)
		{
			Logger.Log(LogLevel.Info, "Background-checking for auto start/stop tracking...", "CheckTracking");
			
			// background check for actual getting or losing of position tracking rights
			if (nextOffer.Arrival.DateTime.Value < DateTime.Now)
			{ // if the user arrived, the system switches off tracking within one hour of arrival
				// After arrival, nothing is done when tracking is already off.
				if (LocationManager.Instance.IsTracking)
				{
					// The notification check uses LocationManager's tracked offer ID, not
					// nextOffer's.
					if (!inBackground
						&& !App.AutoTrackingSwitchOffDisplayedForCarOffers.Contains(LocationManager.Instance.TrackedCarOffer.CarOfferID))
					{
						DependencyService.Get<INotificationDisplayer>().DisplayNotification(
							Catalog.GetString("Turn off tracking"),
							Catalog.GetString("If you have arrived, consider turning off position tracking for your trip!"));
						AutoTrackingSwitchOffDisplayedForCarOffers.Add(LocationManager.Instance.TrackedCarOffer.CarOfferID);
						Logger.Log(LogLevel.Info, "Auto-tracking displayed notification to stop after arrival", "CheckTracking");
					}
					if (nextOffer.Arrival.DateTime.Value.AddHours(TrackingOfferIntervalAfterHours) < DateTime.Now)
					{
						Logger.Log(LogLevel.Info, "Auto-tracking stopped 1 hr after arrival", "CheckTracking");
						LocationManager.Instance.EnsureTrackingIsOff();
						LocationManager.Instance.TrackedCarOffer = null;
					}
				}
			}
			else 
			// but when the user has no trip to pay attention to, the auto tracking switch is ignored
			if (nextOffer.Departure.DateTime.Value < DateTime.Now.AddHours(TrackingOfferIntervalHours))
			{
				// Set even when tracking does not start, so that RefreshBackground can check this
				// offer later.
				LocationManager.Instance.TrackedCarOffer = nextOffer;

				if (nextOffer.Departure.DateTime.Value < DateTime.Now.AddMinutes(AutoTrackingOfferIntervalMinutes)
					&& LocalUserManager.Instance.AutoTrackFlag
					&& !LocationManager.Instance.IsTracking)
				{
					// start follow, but only autoswitch if the permissions are ok

					// In a background refresh, we do not show the permissions page,
					// just silently check if we have all the permissions set needed.
						
					Logger.Log(LogLevel.Info, "Auto-tracking started before departure", "CheckTracking");
					// In the background the permission page is not shown, and the call is not
					// awaited.
					Instance.EnsureTrackingIsOnWithDisplayPermissionsPage(!inBackground, true).Forget();
				}
			}
			else
			{
				// The departure is more than TrackingOfferIntervalHours away.
				LocationManager.Instance.EnsureTrackingIsOff();
				LocationManager.Instance.TrackedCarOffer = null;
			}        
		}

		/// <summary>
		/// Continues tracking across an app restart. It does nothing unless LocationManager reports
		/// that tracking can start.
		/// </summary>
		private async Task CheckForPreviouslyTrackedCarOffer()
		{
			if (LocationManager.Instance.CanStartTracking)
			{
				var preferencesService = DependencyService.Get<IPreferencesProvider>();
				// 0 is the default when nothing is stored, and it is also the value written to
				// clear the record.
				int offerGroup = preferencesService.LoadSettingInt("TrackedOfferGroupId", 0);
				// A stored group matching the current tracked offer means the trip is still
				// running, so tracking restarts. A different non-zero group is cleared.
				if (offerGroup == LocationManager.Instance.TrackedCarOffer.GroupID)
				{
					// we're in the middle of a tracked offer: restart tracking
					await EnsureTrackingIsOnWithDisplayPermissionsPage(true, true);
				}
				else if (offerGroup != 0)
				{
					// we were tracking the last known offer before termination, but the trip started in the meantime: switch off freatures
					preferencesService.SaveSettingInt("TrackedOfferGroupId", 0);
				}
			}
		}

		/// <summary>
		/// startedAction gets the result of the permission request, or false when the user
		/// declines. With askPermissions false no page is shown and nothing is stored.
		/// </summary>
		public async Task EnsureTrackingIsOnWithDisplayPermissionsPage(
			bool askPermissions,
			bool startLocationUpdatesImmediately,
			Action<bool> startedAction = null)
		{
			if (askPermissions)
			{
				var preferencesService = DependencyService.Get<IPreferencesProvider>();
				var permissionAccepted = preferencesService.LoadSettingBool("PositionPermissionAccepted", false);

				// The page is needed when the stored acceptance flag is missing or false. On
				// Android it is also needed when the LocationAlways permission is not granted,
				// even if the flag is set.
				var showPermissionsPage = !permissionAccepted;
				if (App.IsAndroid)
				{
					// On Android, we need to have the permission to run in background
					var status = await Xamarin.Essentials.Permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.LocationAlways>();
					showPermissionsPage = !permissionAccepted || status != Xamarin.Essentials.PermissionStatus.Granted;
				}

				if (showPermissionsPage)
				{
					var permissionsPage = new PositionPermissionPage(async (accept) =>
					{
						// Restores the saved page first, so the system permission prompts appear
						// over the normal UI.
						RestoreMainPage();

						if (accept)
						{
							bool allAccepted = await LocationManager.Instance.EnsureTrackingIsOnWithRequestPermissionsAsync(true, startLocationUpdatesImmediately);
							preferencesService.SaveSettingBool("PositionPermissionAccepted", allAccepted);
							startedAction?.Invoke(allAccepted);
						}
						else
						{
							preferencesService.SaveSettingBool("PositionPermissionAccepted", false);
							startedAction?.Invoke(false);
						}
					});

					ReplaceMasterPage(permissionsPage);
				}
				else
				{
					bool allAccepted = await LocationManager.Instance.EnsureTrackingIsOnWithRequestPermissionsAsync(true, startLocationUpdatesImmediately);
					preferencesService.SaveSettingBool("PositionPermissionAccepted", allAccepted);
					startedAction?.Invoke(allAccepted);
				}
			}
			else
			{
				// This path does not update the stored acceptance flag.
				bool allAccepted = await LocationManager.Instance.EnsureTrackingIsOnWithRequestPermissionsAsync(false, startLocationUpdatesImmediately);
				startedAction?.Invoke(allAccepted);
			}
		}

		/// <summary>
		/// Only one previous page is kept. A second replace before RestoreMainPage saves the first
		/// replacement, so restoring returns to that page and not to the master page.
		/// </summary>
		private void ReplaceMasterPage(DallelinPage page)
		{
			this.SavedMasterPage = MainPage;
			MainPage = new DallelinNavigationPage(page) { IconImageSource = FileImageSource.FromFile("transparent_icon.png") };
		}

		private Page SavedMasterPage;
		#endregion

		#region lifecycle

		/// <summary>
		/// The reminder values are set again on every read of this property.
		/// </summary>
		static public AppRaterSettings RaterSettings
		{
			get
			{
				//Set up AppRater like this..
				var settings = AppRaterSettings.Default;
				settings.ReminderNumDays = 3;
				settings.ReminderNumLaunches = 4;
				settings.ReminderNumDaysSecondChance = 4;
				settings.ReminderNumDaysSecondChance = 5;

				return settings;
			}
		}

		/// <summary>
		/// Marks the app as backgrounded and starts saving global settings without awaiting the
		/// save.
		/// </summary>
		protected override void OnSleep()
		{
			base.OnSleep();
			InBackground = true;

			LocalSettingsManager.Instance.SaveGlobalSettings().Forget();
		}

		/// <summary>
		/// Re-validates the user only when MainPage is the MasterPage. While a privacy or
		/// permission page replaces it, no check runs.
		/// </summary>
		protected override void OnResume()
		{
			base.OnResume();
			InBackground = false;

			// Check user validation is online (e.g. blocked users are hard kicked out)
			// We do not want to handle the case, when the page returns with not logged in status however.
			if (MainPage is MasterPage)
				(MainPage as MasterPage).CheckUserValidation().Forget();
		}
		#endregion
	}
}
