/*
 * Backs the settings screen: a page loader reads this device's push-notification flags from the
 * server, and a view model exposes them for binding, along with auto-tracking, language, calendar,
 * app mode and pager options. Many setters raise a change notification and then start a save
 * without awaiting it. Notification flags and auto-tracking are saved to the server; language,
 * calendar, app mode and pager go to local global settings. When a server save fails, the bound
 * values are rolled back to the last confirmed state. Initial loads and rollbacks write backing
 * fields directly, so they do not start another save.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Vernacular;
using Xamarin.Essentials;
using System.Linq;
using Common;

#pragma warning disable 4014

namespace Dallelin
{
    /// <summary>
    /// Page data for the settings screen; carries the notification flags read from the server, with
    /// NONE until set.
    /// </summary>
    public class SettingsPageData : BasePageData
    {
        public PushNotificationFlags Flags = PushNotificationFlags.NONE;
    }

    public class SettingsPageLoader : BasePageLoader
    {
        /// <summary>
        /// Read once in the constructor and reused by every later flag read and save; an empty or
        /// null value means push notifications can't be addressed for this device.
        /// </summary>
        public string DeviceID;

        public SettingsPageLoader()
        {
            var deviceInfo = DependencyService.Get<IDeviceInfo>();
            DeviceID = deviceInfo.GetDeviceID();
        }

        /// <summary>
        /// Runs inside PrepareServerData; with no device ID it skips the server call and reports
        /// NONE, so every toggle loads as off.
        /// </summary>
        public override async Task<IPageData> PrepareData()
        {
            return await PrepareServerData(async () =>
            {
                var data = new SettingsPageData();
                if (!string.IsNullOrEmpty(DeviceID))
                {
                    PushNotificationFlags flags = await UserManager.Instance.GetPushNotification(DeviceID);
                    data.Flags = flags;
                }
                else
                {
                    data.Flags = PushNotificationFlags.NONE;
                }

                return data;
            });
        }
    }


    /// <summary>
    /// Pairs the flag toggles with LastPageData.Flags, the last state the server accepted, which is
    /// used to roll back failed saves.
    /// </summary>
    public class SettingsViewModel : DataPageBaseViewModel<SettingsPageData>
    {
        /// <summary>
        /// Asks the user a yes/no question and returns the answer; used on non-iOS platforms to
        /// offer a shutdown after a restart-only change.
        /// </summary>
        Func<string, Task<bool>> shutdownConfirmer;
        /// <summary>
        /// Counter for the hidden tap sequence: a "0" tap moves it from 0 to 1, and each later "1"
        /// tap adds one. The sixth step shows the secret entry, and SecretSwitchMode resets it to
        /// 0.
        /// </summary>
        int secretVar = 0;

        bool autoTrackingEnabled;
        bool _resultsViewPagerEnabled;

        bool secretEntryVisible = false;
        bool notificationSound;
        bool notificationVibrate;
        bool notificationOnMessage;
        bool notificationOnReservation;
        bool notificationOnRejectedReservation;
        bool notificationOnCancelReservation;
        Dictionary<String, String> LanguageDictionary;
        bool hasCalendars;
        string selectedCalendar;
        string selectedLanguage;
        string singleMenuMode;
        bool singleMenuModeVisible;

        public ICommand SecretTapCommand { get; protected set; }
        public ICommand SecretCommand2 { get; protected set; }

        public ICommand DeleteAccountCommand { get; protected set; }
        public ICommand AboutCommand { get; protected set; }
        public ICommand RulesCommand { get; protected set; }
        public ICommand FeedbackCommand { get; protected set; }

        public string Version
        {
            get
            {
                return Catalog.GetString("App version") + ": " + DependencyService.Get<IAppInfo>().GetVersion();
            }
        }

        public bool AutoTrackingEnabled
        {
            get
            {
                return autoTrackingEnabled;
            }

            set
            {
                if (value != autoTrackingEnabled)
                {
                    autoTrackingEnabled = value;
                    OnPropertyChanged("AutoTrackingEnabled");
                    // Starts the permission check and server save without awaiting; errors are
                    // reported, not silenced, since false is passed.
                    SaveAutoTrackFlagWithPermissionsRequest(false).Forget();
                }
            }
        }

        public bool ResultsViewPagerSettingVisible { get; set; }

        public bool ResultsViewPagerEnabled
        {
            get
            {
                return _resultsViewPagerEnabled;
            }

            set
            {
                if (value != _resultsViewPagerEnabled)
                {
                    _resultsViewPagerEnabled = value;
                    OnPropertyChanged("ResultsViewPagerEnabled");
                    // Stored in local global settings only, with no server call; the save runs
                    // unawaited.
                    LocalSettingsManager.Instance.GlobalSettings.ReservationViewPagerEnabled = value;
                    LocalSettingsManager.Instance.SaveGlobalSettings().Forget();
                }
            }
        }

        public bool SecretEntryVisible
        {
            get
            {
                return secretEntryVisible;
            }

            set
            {
                if (value != secretEntryVisible)
                {
                    secretEntryVisible = value;
                    OnPropertyChanged("SecretEntryVisible");
                }
            }
        }

        string secretText = "";
        public string SecretText
        {
            get
            {
                return secretText;
            }

            set
            {
                if (value != secretText)
                {
                    secretText = value;
                    OnPropertyChanged("SecretText");
                }
            }
        }

        /// <summary>
        /// Order matters: the user is logged out before the server instance is replaced, and the
        /// prefix is persisted from ServerCommunicator.ServerVersion after the reset, so it records
        /// what the reset produced.
        /// </summary>
        void SecretSwitchMode(string newVersion)
        {
            this.errorHandler(("Server set to: " + newVersion));
            this.SecretEntryVisible = false;
            LocalUserManager.Instance.LogoutUser();
            ServerCommunicator.ResetInstance(newVersion);
            DependencyService.Get<IPreferencesProvider>().SaveSettingString("DebugModePrefix", ServerCommunicator.ServerVersion);
            secretVar = 0;
        }

        /// <summary>
        /// Sound and vibrate only hold the bound value here; unlike the four event toggles, their
        /// setters save nothing.
        /// </summary>
        public bool NotificationSound
        {
            get
            {
                return notificationSound;
            }

            set
            {
                if (value != notificationSound)
                {
                    notificationSound = value;
                    OnPropertyChanged("NotificationSound");
                }
            }
        }

        public bool NotificationVibrate
        {
            get
            {
                return notificationVibrate;
            }

            set
            {
                if (value != notificationVibrate)
                {
                    notificationVibrate = value;
                    OnPropertyChanged("NotificationVibrate");
                }
            }
        }


        public bool NotificationOnMessage
        {
            get
            {
                return notificationOnMessage;
            }

            set
            {
                if (value != notificationOnMessage)
                {
                    notificationOnMessage = value;
                    OnPropertyChanged("NotificationOnMessage");
                    // Each event toggle sends the whole flag set built by GetFlags, not just the
                    // one changed bit.
                    SaveFlags().Forget();
                }
            }
        }

        public bool NotificationOnReservation
        {
            get
            {
                return notificationOnReservation;
            }

            set
            {
                if (value != notificationOnReservation)
                {
                    notificationOnReservation = value;
                    OnPropertyChanged("NotificationOnReservation");
                    SaveFlags().Forget();
                }
            }
        }

        public bool NotificationOnRejectedReservation
        {
            get
            {
                return notificationOnRejectedReservation;
            }

            set
            {
                if (value != notificationOnRejectedReservation)
                {
                    notificationOnRejectedReservation = value;
                    OnPropertyChanged("NotificationOnRejectedReservation");
                    SaveFlags().Forget();
                }
            }
        }

        public bool NotificationOnCancelReservation
        {
            get
            {
                return notificationOnCancelReservation;
            }

            set
            {
                if (value != notificationOnCancelReservation)
                {
                    notificationOnCancelReservation = value;
                    OnPropertyChanged("NotificationOnCancelReservation");
                    SaveFlags().Forget();
                }
            }
        }

        public List<String> Languages
        {
            get;
            private set;
        }

        public List<String> Calendars
        {
            get;
            private set;
        }

        public List<String> AppModes
        {
            get;
            private set;
        }

        public bool HasCalendars
        {
            get
            {
                return hasCalendars;
            }

            set
            {
                if (value != hasCalendars)
                {
                    hasCalendars = value;
                    OnPropertyChanged("HasCalendars");
                }
            }
        }

        public string SelectedCalendar
        {
            get
            {
                return selectedCalendar;
            }

            set
            {
                if (value != selectedCalendar)
                {
                    selectedCalendar = value;
                    OnPropertyChanged("SelectedCalendar");
                    // Any change, including one to null, is written straight to global settings;
                    // SetCalendar does not check the value against Calendars.
                    SetCalendar(selectedCalendar).Forget();
                }
            }
        }

        public string SelectedLanguage
        {
            get
            {
                return selectedLanguage;
            }

            set
            {
                if (value != selectedLanguage)
                {
                    selectedLanguage = value;
                    OnPropertyChanged("SelectedLanguage");
                    // The key is the display name; SetLanguage maps it to a language code and
                    // ignores names missing from LanguageDictionary.
                    SetLanguage(selectedLanguage).Forget();
                }
            }
        }

        public string SingleMenuMode
        {
            get
            {
                return singleMenuMode;
            }

            set
            {
                if (value != singleMenuMode)
                {
                    singleMenuMode = value;
                    OnPropertyChanged("SingleMenuMode");
                    // SetAppMode treats AppModes[0] as driver and any other value as passenger.
                    SetAppMode(value).Forget();
                }
            }
        }

        public bool SingleMenuModeVisible
        {
            get
            {
                return singleMenuModeVisible;
            }
            set
            {
                if (value != singleMenuModeVisible)
                {
                    singleMenuModeVisible = value;
                    OnPropertyChanged("SingleMenuModeVisible");
                }
            }
        }

        public string NewMessageString
        {
            get
            {
                // Built on every read from the localized template and the app display name.
                return Catalog.Format(Catalog.GetString("New {0} message", "0: app name, in settings email sending template"), RegionalSettings.AppDisplayNameInApp);
            }

        }

        public SettingsViewModel(ErrorHandler handler, INavigation nav, IPageLoader data, Func<string, Task<bool>> shutdownConfirmer)
        {
            navigation = nav;
            pageLoader = data;
            errorHandler = handler;
            this.shutdownConfirmer = shutdownConfirmer;

            // Backing fields are written directly throughout the constructor so the setters' saves
            // and permission prompts don't fire while the current state is loaded.
            autoTrackingEnabled = LocalUserManager.Instance.AutoTrackFlag;
            OnPropertyChanged("AutoTrackingEnabled");

            ResultsViewPagerSettingVisible = App.IsIos;
            OnPropertyChanged("ResultsViewPagerSettingVisible");

            _resultsViewPagerEnabled = LocalSettingsManager.Instance.GlobalSettings.ReservationViewPagerEnabled;
            OnPropertyChanged("ResultsViewPagerEnabled");


            this.LanguageDictionary = new Dictionary<string, string>();
            var appRegion = DependencyService.Get<IAppInfo>().GetAppRegion();
            // The language list depends on the app region; every branch adds English, so the
            // dictionary is never empty and First() below can't throw.
            if (appRegion == AppRegion.Europe)
            {
                // TryGo languages
                LanguageDictionary.Add("English", AppLanguages.English);
                LanguageDictionary.Add("Magyar", AppLanguages.Hungarian);
                LanguageDictionary.Add("Slovenský", AppLanguages.Slovakian);
            }
            else
            {
                LanguageDictionary.Add("English", AppLanguages.English);
            }

            Languages = LanguageDictionary.Keys.ToList();

            var defaultSelected = LanguageDictionary.First().Key;
            try
            {
                // First(predicate) throws when no entry matches the stored language; the catch
                // keeps the first enumerated key. For example, an unknown stored code falls back
                // to "English".
                defaultSelected = LanguageDictionary.First(l => l.Value == LocalSettingsManager.Instance.GlobalSettings.CurrentLanguage).Key;
            }
            catch(Exception)
            {
            }
            // Set through the field so restoring the current choice does not call SetLanguage.
            this.selectedLanguage = defaultSelected;

            DeleteAccountCommand = new Command(async () =>
            {
                LocalUser user = LocalUserManager.Instance.LocalUser;
                // The account page is opened with the local user's login name and web UID in the
                // query string; LocalUser must be set when the command runs.
                string url = $"{ServerCommunicator.Instance.GeneralBaseUrl}/user/unregister.php?iframe=1&userbase_login={user.LocalUserName}&uid={user.UserWebLoginUID}";

                await GUIHelperTools.DisplayWebInNewPage(navigation, Catalog.GetString("Delete account"), new UrlWebViewSource { Url = url }, (newUrl) =>
                {
                    try
                    {
                        // Called for page URLs shown in the web view; once one contains
                        // "?success=1", the app logs the user out locally. Errors are only logged,
                        // so a bad URL doesn't break the page.
                        if (newUrl.Contains("?success=1"))
                            LocalUserManager.Instance.LogoutUser();
                    }
                    catch (Exception e)
                    {
                        e.LogException();
                    }
                });
            });

            AboutCommand = new Command(async () =>
            {
                await GUIHelperTools.DisplayWebInNewPage(navigation, Catalog.GetString("About"), new UrlWebViewSource { Url = $"{ServerCommunicator.Instance.GeneralBaseUrl}/telekocsi.php?iframe=1" });
            });

            RulesCommand = new Command(async () =>
            {
                await GUIHelperTools.DisplayWebInNewPage(navigation, Catalog.GetString("Rules"), new UrlWebViewSource { Url = $"{ServerCommunicator.Instance.GeneralBaseUrl}/misc/policy.php?iframe=1" });
            });

            FeedbackCommand = new Command(() =>
            {
                var platform = Device.RuntimePlatform == Device.iOS ? "ios" : "androidz";
                // The mail's local part is either the platform string or "support", depending on
                // the regional setting; the domain always comes from the server communicator.
                string destEmail = RegionalSettings.UsePlatformSpecificFeedbackEmail ? platform : "support";

                var feedbackString = Catalog.GetString("Feedback");
                Device.OpenUri(new Uri($"mailto:{destEmail}@{ServerCommunicator.Instance.BaseDomain}?subject={feedbackString}"));
            });

            SingleMenuModeVisible = RegionalSettings.SingleMenuMode;
            OnPropertyChanged("SingleMenuModeVisible");

            var modes = new List<string>();
            modes.Add(Catalog.GetString("as driver"));
            modes.Add(Catalog.GetString("as passenger"));
            AppModes = modes;
            OnPropertyChanged("AppModes");

            if (SingleMenuModeVisible)
            {
                // The menu mode's integer value is used as an index into AppModes, so it must be 0
                // or 1. That matches SetAppMode's mapping of index 0 to driver.
                this.singleMenuMode = AppModes[(int)LocalSettingsManager.Instance.GlobalSettings.CurrentMenuMode];
                OnPropertyChanged("SingleMenuMode");
            }

            SecretTapCommand = new Command<string>(cmdParam =>
            {
                // Only a "0" tap at count 0 starts the sequence. After that, "1" taps raise it:
                // the sequence 0,1,1,1,1,1 reaches 5 and then 6 on the last tap, which shows the
                // entry. A "0" in mid-sequence changes nothing, and "1" taps after 6 keep
                // counting.
                if (this.secretVar == 0 && cmdParam == "0")
                    this.secretVar = 1;
                else if (this.secretVar == 5 && cmdParam == "1")
                {
                    this.secretVar++;
                    SecretEntryVisible = true;
                }
                else if (this.secretVar > 0 && cmdParam == "1")
                    this.secretVar++;
            });

            // Applies whatever server version text is in the secret entry, without checking it.
            SecretCommand2 = new Command(() => SecretSwitchMode(this.secretText));

            OnPropertyChanged("Languages");

            // Calendars load without being awaited; the loaded push flags are applied through
            // LoadFlags so no save is started.
            LoadCalendars().Forget();
            LoadFlags(LastPageData.Flags);
        }

        async Task LoadCalendars()
        {
            var calService = DependencyService.Get<ICalendarService>();
            // HasCalendars is set before the permission request. If permission is denied, the
            // method returns with Calendars still unset and no calendar selected.
            HasCalendars = calService.CanHaveMoreCalendars;
            if(calService.CanHaveMoreCalendars)
            {
                PermissionStatus status = await Permissions.RequestAsync<Permissions.CalendarRead>();
                if (status != PermissionStatus.Granted)
                    return;

                Calendars = calService.GetCalendars();
                OnPropertyChanged("Calendars");

                // Settings are validated before CalendarToUse is read, so the selection shown is
                // the one that passed validation; it is written to the field to avoid an immediate
                // SetCalendar save.
                LocalSettingsManager.Instance.GlobalSettings.ValidateCalendar();
                selectedCalendar = LocalSettingsManager.Instance.GlobalSettings.CalendarToUse;
                OnPropertyChanged("SelectedCalendar");
            }
        }


        async Task SaveAutoTrackFlagWithPermissionsRequest(bool silentOnError)
        {
            // Enabling needs tracking permission first: the permissions page runs on the main
            // thread, and only an "ok" result reaches the server. A refusal turns the switch back
            // off without any save. Disabling saves at once.
            if(AutoTrackingEnabled)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await App.Instance.EnsureTrackingIsOnWithDisplayPermissionsPage(true, false, async (ok) =>
                    {
                        if (ok)
                            await SaveAutoTrackFlagToServer(silentOnError);
                        else
                        {
                            // Written to the field, not the property, so the rollback doesn't
                            // start another permission request.
                            autoTrackingEnabled = false;
                            OnPropertyChanged("AutoTrackingEnabled");
                        }
                    });
                });
            }
            else
                await SaveAutoTrackFlagToServer(silentOnError);
        }

        async Task SaveAutoTrackFlag()
        {
            // The server is updated first and the local flag second, so LocalUserManager's
            // AutoTrackFlag holds the last value the server accepted.
            await UserManager.Instance.SaveAutoTrackFlag(AutoTrackingEnabled);
            LocalUserManager.Instance.UpdateUserFlag(AutoTrackingEnabled);
            return;
        }

        async Task SaveAutoTrackFlagToServer(bool silentOnError)
        {
            try
            {
                // If ServerRequest reports false or anything throws, the switch is restored from
                // the locally stored flag. That flag is only updated after a successful server
                // call.
                if (!await ServerRequest(silentOnError, async () => await SaveAutoTrackFlag()))
                {
                    autoTrackingEnabled = LocalUserManager.Instance.AutoTrackFlag;
                    OnPropertyChanged("AutoTrackingEnabled");
                }
            }
            catch(Exception e)
            {
                e.LogException();
                autoTrackingEnabled = LocalUserManager.Instance.AutoTrackFlag;
                OnPropertyChanged("AutoTrackingEnabled");
            }
        }

        async Task SaveFlags()
        {
            try
            {
                var newFlags = GetFlags();

                // pageLoader must be a SettingsPageLoader; a failed cast lands in the catch below
                // and rolls the toggles back.
                if(string.IsNullOrEmpty(((SettingsPageLoader)pageLoader).DeviceID))
                {
                    // With no device ID nothing is sent; the error is shown and the toggles return
                    // to the last confirmed flags.
                    await errorHandler(Catalog.GetString("Error: push notifications are not available."));
                    LoadFlags(LastPageData.Flags);
                    return;
                }

                // Sends the full set. For example, with messages on and reservations just switched
                // on, newFlags is NEW_MESSAGE|NEW_RESERVATION. On failure, LoadFlags restores
                // NEW_MESSAGE alone from LastPageData.
                bool ok = await ServerRequest(false, async () => await UserManager.Instance.UpdatePushNotification(((SettingsPageLoader)pageLoader).DeviceID, newFlags));
                if (ok)
                {
                    // On success, the platform layer is told of the new flags and LastPageData is
                    // updated, so later rollbacks return to this state.
                    DependencyService.Get<IDeviceInfo>().OnFlagsChanged(((SettingsPageLoader)pageLoader).DeviceID, newFlags);
                    this.LastPageData.Flags = newFlags;
                }
                else
                    LoadFlags(LastPageData.Flags);
            }
            catch(Exception e)
            {
                e.LogException();
                LoadFlags(LastPageData.Flags);
            }
        }

        /// <summary>
        /// Combines the four event toggles into one bit set; sound and vibrate are not part of it.
        /// </summary>
        PushNotificationFlags GetFlags()
        {
            PushNotificationFlags flags = PushNotificationFlags.NONE;
            if (this.NotificationOnMessage)
                flags |= PushNotificationFlags.NEW_MESSAGE;
            if (this.NotificationOnReservation)
                flags |= PushNotificationFlags.NEW_RESERVATION;
            if (this.NotificationOnRejectedReservation)
                flags |= PushNotificationFlags.REJECTED_RESERVATION;
            if (this.NotificationOnCancelReservation)
                flags |= PushNotificationFlags.CANCELLED_RESERVATION;
            return flags;
        }

        /// <summary>
        /// Writes the backing fields and raises notifications; the setters are bypassed so a load
        /// or rollback never triggers SaveFlags again.
        /// </summary>
        void LoadFlags(PushNotificationFlags flag)
        {
            notificationOnMessage = flag.HasFlag(PushNotificationFlags.NEW_MESSAGE);
            OnPropertyChanged("NotificationOnMessage");

            notificationOnReservation = flag.HasFlag(PushNotificationFlags.NEW_RESERVATION);
            OnPropertyChanged("NotificationOnReservation");

            notificationOnRejectedReservation = flag.HasFlag(PushNotificationFlags.REJECTED_RESERVATION);
            OnPropertyChanged("NotificationOnRejectedReservation");

            notificationOnCancelReservation = flag.HasFlag(PushNotificationFlags.CANCELLED_RESERVATION);
            OnPropertyChanged("NotificationOnCancelReservation");
        }

        async Task SetLanguage(string lang)
        {
            string newLang = "";
            // Nothing happens for a display name that isn't in the dictionary or for the language
            // already in use.
            if (LanguageDictionary.TryGetValue(lang, out newLang) && newLang != LocalSettingsManager.Instance.GlobalSettings.CurrentLanguage)
            {
                LocalSettingsManager.Instance.GlobalSettings.CurrentLanguage = newLang;
                // The setting is saved before any shutdown, so the choice survives the restart.
                await LocalSettingsManager.Instance.SaveGlobalSettings();

                if (Device.RuntimePlatform == Device.iOS)
                {
                    await errorHandler(Catalog.GetString("Language changes will take effect after restarting the application."));
                    // On iOS, the user is told a restart is needed and the locale is set at once;
                    // other platforms ask whether to shut down now.
                    DependencyService.Get<ILocale>().SetLocale(newLang);
                }
                else
                {
                    if (await shutdownConfirmer(Catalog.GetString("Language changes will take effect after restarting the application. Shutdown now?")))
                        DependencyService.Get<IAppInfo>().Shutdown();
                }
            }
        }

        async Task SetAppMode(string mode)
        {
            // Any mode other than the first entry, including null, maps to Passenger.
            MenuMode newMode = (mode == AppModes[0]) ? MenuMode.Driver : MenuMode.Passenger;
            if (newMode != LocalSettingsManager.Instance.GlobalSettings.CurrentMenuMode)
            {
                LocalSettingsManager.Instance.GlobalSettings.CurrentMenuMode = newMode;
                // Saved before the shutdown prompt so the new mode takes effect after restart.
                await LocalSettingsManager.Instance.SaveGlobalSettings();

                if (Device.RuntimePlatform == Device.iOS)
                {
                    await errorHandler(Catalog.GetString("App mode change will take effect after restarting the application."));
                }
                else
                {
                    if (await shutdownConfirmer(Catalog.GetString("App mode change will take effect after restarting the application. Shutdown now?")))
                        DependencyService.Get<IAppInfo>().Shutdown();
                }
            }
        }

        async Task SetCalendar(string cal)
        {
            // Stored and saved as given, with no check against the loaded calendar list.
            LocalSettingsManager.Instance.GlobalSettings.CalendarToUse = cal;
            await LocalSettingsManager.Instance.SaveGlobalSettings();
        }
    }


    /// <summary>
    /// Empty subclasses that add no members; they exist only as distinct control types.
    /// </summary>
    public class ListViewSwitch : Switch { }
    public class ListViewDallelinButton : DallelinButton { }
}
