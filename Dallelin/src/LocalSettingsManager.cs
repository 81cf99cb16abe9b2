/*
 * Keeps the app's local state in one lazily created shared instance: global settings, favourite
 * and recent searches, a cache of points of interest and a list of countries. Each of these is
 * stored as JSON in a private cache folder through one set of load and save helpers. Loaders log
 * failures and fall back to defaults rather than throw. LoadGlobalSettings drives startup: it runs
 * the one-time Android migration out of the older documents-based folder first, then reads the
 * settings file, then fills the point-of-interest cache from disk or from the server. Several of
 * these steps also read or write flags in the platform preferences store.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PCLStorage;
using Xamarin.Forms;
using Nito.AsyncEx;
using Vernacular;
using System.Globalization;
using Xamarin.Essentials;

namespace Dallelin
{
    public class LocalSettingsManager
    {
        /// <summary>
        /// Upper bound on Recents; AddToRecentsAsync drops the oldest entry once the list grows
        /// past it.
        /// </summary>
        private static readonly int maxRecents = 50;

        /// <summary>
        /// These public file names are also listed in DeleteOldPublicFiles, so each one is removed
        /// from the old public folder after migration.
        /// </summary>
        public static readonly string PassengersFileName = "passengers.dat";
        public static readonly string ReservationsFileName = "reservations.dat";
        public static readonly string AllReservationsFileName = "reservations_all.dat";
        public static readonly string ReservationsPastFileName = "pastreservations.dat";
        public static readonly string SingleAdsFileName = "single_ads.dat";
        public static readonly string RegularAdsFileName = "regular_ads.dat";
        public static readonly string PendingAdsFileName = "pending_ads.dat";

        private static readonly string globalSettingsFileName = "settings.dat";
        private static readonly string missingPoisFileName = "pois.dat";

        private static readonly string favoritesFileName = "favourites.dat";
        private static readonly string recentsFileName = "recents.dat";

        /// <summary>
        /// Preference keys, not file names: these flags live in the platform preferences store and
        /// outlive the settings files.
        /// </summary>
        private const string appPreferencesWelcomeScreenBitName = "dallelin_welcome_shown";
        private const string appPreferencesSettingsMigrationBitName = "dallelin_settings_migration_necessary";

        public const string appPreferencesOverlayShown = "dallelin_settings_carofferdetails_overlay_shown";
        public const string appPreferencesLastLanguage = "dallelin_settings_last_set_language";

        /// <summary>
        /// Relative path of the old data folder under the documents folder; DeleteOldPublicFiles
        /// also removes its parent, RegionalSettings.PhoneSettingsFolder.
        /// </summary>
        private static readonly string dataFolderPath = PortablePath.Combine(RegionalSettings.PhoneSettingsFolder, "UserData");

        /// <summary>
        /// AsyncLazy runs the factory once and every await shares the same folder; OpenIfExists
        /// creates the folder when it is absent, so awaiting this can create an empty folder.
        /// </summary>
        public static readonly AsyncLazy<IFolder> oldPublicSettingsFolder = new AsyncLazy<IFolder>(async () =>
        {
            IFolder docs = await PCLStorage.FileSystem.Current.GetFolderFromPathAsync(DependencyService.Get<ILocalStorageProvider>().GetDocumentsFolderPath());

            return await docs.CreateFolderAsync(dataFolderPath, PCLStorage.CreationCollisionOption.OpenIfExists);
        });

        /// <summary>
        /// Folder where all current settings files are read and written; it is resolved once and
        /// reused by every load and save helper.
        /// </summary>
        public static readonly AsyncLazy<IFolder> privateCacheFolder = new AsyncLazy<IFolder>(async () =>
        {
            string dirName = DependencyService.Get<ILocalStorageProvider>().GetPrivateCacheFolder();
            return await PCLStorage.FileSystem.Current.GetFolderFromPathAsync(dirName);
        });

        private static LocalSettingsManager _Instance;

        private AppSettings _GlobalSettings;
        private List<Country> countries;

        public ICalendarService Calendar;

        /// <summary>
        /// Starts with empty search lists and default settings, so members are usable before
        /// LoadGlobalSettings and LoadSearchSettings replace them.
        /// </summary>
        public LocalSettingsManager()
        {
            Favourites = new SearchList();
            Recents = new SearchList();

            Calendar = DependencyService.Get<ICalendarService>();

            GlobalSettings = new AppSettings();
        }

        /// <summary>
        /// Builds a culture from the stored language code, so CurrentLanguage must be a valid
        /// culture name or the CultureInfo constructor throws CultureNotFoundException.
        /// </summary>
        public string GetDayNameOfWeek(DayOfWeek dow)
        {
            return FirstToUpper(new CultureInfo(GlobalSettings.CurrentLanguage).DateTimeFormat.GetDayName(dow));
        }

        /// <summary>
        /// Only the first character is upper-cased, using the current culture; for example "monday"
        /// becomes "Monday". Null or empty input yields an empty string.
        /// </summary>
        public static string FirstToUpper(string input)
        {
            if (String.IsNullOrEmpty(input))
                return "";
            
            return $"{input.Substring(0, 1)}".ToUpper() + input.Substring(1);
        }

        /// <summary>
        /// Auto-suggestion entries; UpdateMissingPoisCache and LoadMissingPoisAsync replace the
        /// whole list rather than editing it in place.
        /// </summary>
        public List<AutoSuggestionPOI> PoiCache = new List<AutoSuggestionPOI>();

        public static bool HasInstance
        {
            get { return _Instance != null; }
        }

        /// <summary>
        /// Created on first access, so any code reaching Instance before startup gets an instance
        /// holding default settings and empty lists.
        /// </summary>
        public static LocalSettingsManager Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new LocalSettingsManager();
                }

                return _Instance;
            }
        }

        public SearchList Favourites { get; private set; }
        public SearchList Recents { get; private set; }

        public AppSettings GlobalSettings
        {
            get { return _GlobalSettings; }
            private set { _GlobalSettings = value; }
        }

        /// <summary>
        /// Changes the in-memory list first and then saves it; a failed save is only logged, so
        /// memory and disk can then differ.
        /// </summary>
        public async Task AddToFavouritesAsync(SearchTemplate search)
        {
            Favourites.Add(search);
            await SaveFavouritesAsync();
        }

        /// <summary>
        /// Newest entry goes to index 0. Only one item is removed per call: with 50 entries, adding
        /// one gives 51 and the entry at index 50, the oldest, is dropped.
        /// </summary>
        public async Task AddToRecentsAsync(SearchTemplate search)
        {
            Recents.Insert(0, search);

            if (Recents.Count > maxRecents)
            {
                Recents.RemoveAt(Recents.Count - 1);
            }

            await SaveRecentsAsync();
        }

        public async Task SaveFavouritesAsync()
        {
            var cacheFolder = await privateCacheFolder;
            await SaveObjectAsync(cacheFolder, favoritesFileName, Favourites);
        }

        public async Task SaveRecentsAsync()
        {
            var cacheFolder = await privateCacheFolder;
            await SaveObjectAsync(cacheFolder, recentsFileName, Recents);
        }

        /// <summary>
        /// Removes the template from either list and saves only the lists that actually contained
        /// it.
        /// </summary>
        public async Task DeleteFromList(SearchTemplate templ)
        {
            if(Favourites.Remove(templ))
                await SaveFavouritesAsync();
            if (Recents.Remove(templ))
                await SaveRecentsAsync();
        }

        /// <summary>
        /// LoadObjectAsync already returns a new list on a missing or unreadable file; the null
        /// check covers a file whose JSON deserializes to null. Reset is used so the existing
        /// SearchList objects stay the same instances.
        /// </summary>
        public async Task LoadSearchSettings()
        {
            try
            {
                var cacheFolder = await privateCacheFolder;
                Favourites.Reset(await LoadObjectAsync<SearchList>(cacheFolder, favoritesFileName) ?? new SearchList());
                Recents.Reset(await LoadObjectAsync<SearchList>(cacheFolder, recentsFileName) ?? new SearchList());
            }
            catch (Exception ex)
            {
                Logger.Log(LogLevel.Error, "Exception while loading search settings: " + ex);
            }
        }

        /// <summary>
        /// Every item from MissingPoisBegin is kept as is. An item from MissingPoisEnd is added
        /// only if no item already in the list, including earlier end items, has the same
        /// GetCityOnly value; two end items for one city keep just the first.
        /// </summary>
        public void UpdateMissingPoisCache(AutoCompletePoiList result)
        {
            PoiCache.Clear();
            var newList = new List<AutoSuggestionPOI>();

            newList.AddRange(result.MissingPoisBegin.Select(p => p.ToAutoCompletePoi()));

            foreach (var item in result.MissingPoisEnd)
            {
                var tmp = item.ToAutoCompletePoi();
                if(!newList.Any(po=>po.GetCityOnly()==tmp.GetCityOnly()))
                    newList.Add(tmp);
            }
            
            PoiCache = new List<AutoSuggestionPOI>(newList);
        }

        /// <summary>
        /// Returns true only when the cached file held a non-empty MissingPoisBegin list. An empty
        /// or absent list switches to the regional built-in list and returns false, as does an
        /// exception, which leaves PoiCache untouched; LoadGlobalSettings then fetches from the
        /// server.
        /// </summary>
        public async Task<bool> LoadMissingPoisAsync()
        {
            try
            {
                var list = await LoadObjectAsync<AutoCompletePoiList>(await privateCacheFolder, missingPoisFileName);

                if (list != null && list.MissingPoisBegin != null && list.MissingPoisBegin.Count > 0)
                {
                    UpdateMissingPoisCache(list);
                    return true;
                }
                else
                {
                    PoiCache = RegionalSettings.AutoCompleteMissingPois;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(LogLevel.Error, "Exception while loading pois: " + ex);
            }

            return false;
        }

        public async Task SaveMissingPoisAsync(AutoCompletePoiList list)
        {
            await SaveObjectAsync(await privateCacheFolder, missingPoisFileName, list);
        }

        /// <summary>
        /// Checks and runs migration in need. Previously search settings and global settings were
        /// in a folder called Valvolin that was in a weakly protected global area. After some discussion we
        /// decided it would better be in an area that's closer to the application instead.
        /// 
        /// This method is called before the welcome screen is loaded because in case we are migrating at this point
        /// we don't want to kill the selected language settings, that's why the migration must run before loading the
        /// welcome screen.
        /// </summary>
        public async Task CheckSettingsMigration()
        {
            // Migration applies only on Android; other platforms never read the old folder.
            if (App.IsAndroid)
            {
                IPreferencesProvider preferencesService = DependencyService.Get<IPreferencesProvider>();
                // The flag is set after the attempt whatever its outcome, so a denied permission
                // or an exception means the migration is never tried again.
                if (!preferencesService.LoadSettingBool(appPreferencesSettingsMigrationBitName, false))
                {
                    try
                    {
                        var storagePermissions = await RequestStoragePermissions();

                        // Old files are deleted only after MigrateSettings returns; if one of its
                        // throwing saves fails, the exception skips DeleteOldPublicFiles and the
                        // old copies remain.
                        if (storagePermissions)
                        {
                            await MigrateSettings();
                            await DeleteOldPublicFiles();
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(LogLevel.Error, "Exception while migrating settings: " + ex);
                    }

                    preferencesService.SaveSettingBool(appPreferencesSettingsMigrationBitName, true);
                }
            }
        }

        /// <summary>
        /// Reads favourites, recents and global settings from the old public folder, then writes
        /// all three into the private cache folder.
        /// </summary>
        private async Task MigrateSettings()
        {
            if (App.IsAndroid)
            {
                var publicFolder = await oldPublicSettingsFolder;

                Favourites.Reset(await LoadObjectAsync<SearchList>(publicFolder, favoritesFileName) ?? new SearchList());
                Recents.Reset(await LoadObjectAsync<SearchList>(publicFolder, recentsFileName) ?? new SearchList());

                try
                {
                    // Settings that are null or fail Validate are ignored, leaving GlobalSettings
                    // as it was before this call.
                    using (Stream stream = await OpenFileWithFolderAsync(publicFolder, globalSettingsFileName))
                    {
                        using (StreamReader r = new StreamReader(stream))
                        {
                            AppSettings settings = JsonConvert.DeserializeObject<AppSettings>(await r.ReadToEndAsync());

                            if (settings != null && settings.Validate())
                            {
                                GlobalSettings = settings;
                            }
                        }
                    }
                }
                catch (System.IO.FileNotFoundException)
                {
                    GlobalSettings = new AppSettings();
                }
                catch (Exception ex)
                {
                    Logger.Log(LogLevel.Error, "Exception while migrating global settings: " + ex);
                    GlobalSettings = new AppSettings();
                }

                // The throwing save variant is used here so a failed write reaches the caller and
                // stops the old files from being deleted.
                var cacheFolder = await privateCacheFolder;
                await SaveObjectOrThrowAsync(cacheFolder, favoritesFileName, Favourites);
                await SaveObjectOrThrowAsync(cacheFolder, recentsFileName, Recents);
                await SaveGlobalSettings();
                await SaveObjectOrThrowAsync(cacheFolder, globalSettingsFileName, GlobalSettings);
            }
        }

        /// <summary>
        /// Unlike SaveObjectAsync this lets IO and serialization exceptions reach the caller.
        /// </summary>
        private static async Task SaveObjectOrThrowAsync(IFolder folder, string filename, object obj)
        {
            using (Stream stream = await CreateFileAsync(folder, filename))
            {
                using (StreamWriter w = new StreamWriter(stream))
                {
                    await w.WriteAsync(JsonConvert.SerializeObject(obj));
                }
            }
        }

        /// <summary>
        /// Each file is deleted inside its own try block, so a missing or locked file does not stop
        /// the rest of the list.
        /// </summary>
        private async Task DeleteOldPublicFiles()
        {
            if (App.IsAndroid)
            {
                IFolder publicFolder = await oldPublicSettingsFolder;
                string[] fileNames = { LocalSettingsManager.PassengersFileName, LocalSettingsManager.ReservationsFileName, LocalSettingsManager.AllReservationsFileName, LocalSettingsManager.ReservationsPastFileName,
                              LocalSettingsManager.SingleAdsFileName, LocalSettingsManager.RegularAdsFileName, LocalSettingsManager.PendingAdsFileName, globalSettingsFileName,
                             favoritesFileName, recentsFileName };

                foreach (string fileName in fileNames)
                {
                    try
                    {
                        IFile file = await publicFolder.GetFileAsync(fileName);

                        if (file != null)
                        {
                            await file.DeleteAsync();
                        }
                    }
                    catch (Exception) { }
                }

                // Folder deletions may fail, for example when a folder still holds other files;
                // any such failure is swallowed.
                try
                {
                    // At the time of writing PCL storage does not expose a way to check if a folder is empty, we wanted to try to delete in any case.
                    await publicFolder.DeleteAsync();

                    string olddataFolderPath = RegionalSettings.PhoneSettingsFolder;

                    IFolder docs = await PCLStorage.FileSystem.Current.GetFolderFromPathAsync(DependencyService.Get<ILocalStorageProvider>().GetDocumentsFolderPath());
                    // OpenIfExists resolves the parent folder, creating it if needed, so it can
                    // then be deleted.
                    IFolder olddataFolder = await docs.CreateFolderAsync(olddataFolderPath, PCLStorage.CreationCollisionOption.OpenIfExists);

                    // At the time of writing PCL storage does not expose a way to check if a folder is empty, we wanted to try to delete in any case.
                    await olddataFolder.DeleteAsync();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Never throws for a missing or unreadable file: it logs and returns a new T, which is why
        /// T must have a parameterless constructor. The result can still be null when the file's
        /// JSON deserializes to null.
        /// </summary>
        public static async Task<T> LoadObjectAsync<T>(IFolder folder, string filename) where T : new()
        {
            try
            {
                using (Stream stream = await OpenFileWithFolderAsync(folder, filename))
                {
                    using (StreamReader r = new StreamReader(stream))
                    {
                        var str = await r.ReadToEndAsync();

                        return JsonConvert.DeserializeObject<T>(str);
                    }
                }
            }
            catch (System.IO.FileNotFoundException)
            {
                Logger.Log(LogLevel.Warning, $"File not found on device: {filename}");
            }
            catch (Exception ex)
            {
                Logger.Log(LogLevel.Error, $"Exception while loading: " + ex);
            }

            return new T();
        }

        public static async Task<T> LoadObjectFromPrivateCacheAsync<T>(string filename) where T : new()
        {
            return await LoadObjectAsync<T>(await privateCacheFolder, filename);
        }

        /// <summary>
        /// Both branches make the same call, so the private cache folder is used on every platform.
        /// </summary>
        public static async Task SaveObjectToPrivateCacheFolderAsync(string filename, object obj)
        {
            if (App.IsAndroid)
            {
                await SaveObjectAsync(await privateCacheFolder, filename, obj);
            }
            else
            {
                await SaveObjectAsync(await privateCacheFolder, filename, obj);
            }
        }

        /// <summary>
        /// Failures are logged as warnings and swallowed, so callers cannot tell whether the file
        /// was written.
        /// </summary>
        public static async Task SaveObjectAsync(IFolder folder, string filename, object obj)
        {
            try
            {
                await SaveObjectOrThrowAsync(folder, filename, obj);
            }
            catch (Exception ex)
            {
                Logger.Log(LogLevel.Warning, string.Format("Exception while saving file {0}: {1}", filename, ex));
            }
        }

        /// <summary>
        /// The Africa region always gets African English regardless of device locale. Otherwise the
        /// locale prefix decides: "hu-HU" becomes Hungarian, "sk-SK" Slovakian, and anything else,
        /// such as "de-DE", English.
        /// </summary>
        public void ResetLanguageFromDeviceDefault()
        {
            if (DependencyService.Get<IAppInfo>().GetAppRegion() == AppRegion.Africa)
            {
                GlobalSettings.CurrentLanguage = AppLanguages.AfricanEnglish;
                return;
            }
            
            var lang = DependencyService.Get<ILocale>().GetCurrent();
            if (lang.ToLower().StartsWith("hu"))
            {
                lang = AppLanguages.Hungarian;
            }
            else if (lang.ToLower().StartsWith("sk"))
            {
                lang = AppLanguages.Slovakian;
            }
            else
            {
                lang = AppLanguages.English;
            }

            GlobalSettings.CurrentLanguage = lang;
        }

        /// <summary>
        /// Read back by LoadGlobalSettings, where it decides whether migration runs and what the
        /// method returns.
        /// </summary>
        public void SaveWelcomeScreenFlag()
        {
            IPreferencesProvider preferencesService = DependencyService.Get<IPreferencesProvider>();
            preferencesService.SaveSettingBool(appPreferencesWelcomeScreenBitName, true);
        }

        /// <summary>
        /// The two steps have separate try blocks, so the language preference is stored even if the
        /// file write fails, and the file is written even if the preference write fails.
        /// </summary>
        public async Task SaveGlobalSettings()
        {
            try
            {
                var pService = DependencyService.Get<IPreferencesProvider>();
                pService.SaveSettingString(appPreferencesLastLanguage, GlobalSettings.CurrentLanguage);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }

            try
            {
                var cacheFolder = await privateCacheFolder;

                // CreateFileAsync replaces any existing file, so an older, longer JSON document
                // cannot leave trailing content.
                using (Stream stream = await CreateFileAsync(cacheFolder, globalSettingsFileName))
                {
                    using (StreamWriter w = new StreamWriter(stream))
                    {
                        string data = JsonConvert.SerializeObject(GlobalSettings);

                        await w.WriteAsync(data);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Returns true at once on non-Android platforms. When the platform wants a rationale, the
        /// user first sees an explanation dialog; choosing Cancel returns false without any
        /// permission request.
        /// </summary>
        private async Task<bool> RequestStoragePermissions()
        {
            if (App.IsAndroid)
            {
                bool showExplanation = Permissions.ShouldShowRationale<Permissions.StorageWrite>();
                if (showExplanation)
                {
                    string cancel = Vernacular.Catalog.GetString("Cancel");
                    string ok = Vernacular.Catalog.GetString("OK");
                    bool allowed = await App.Instance.MainPage.DisplayAlert(Vernacular.Catalog.GetString("Settings"), Vernacular.Catalog.GetString("We are storing your settings in a more secure location from now. In order to keep your existing settings we need to file access permission so we can read and move these settings."), ok, cancel);

                    if (allowed)
                    {
                        var actualExplanation = await Permissions.RequestAsync<Permissions.StorageWrite>();
                        if (actualExplanation == PermissionStatus.Granted)
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    var actualExplanation = await Permissions.RequestAsync<Permissions.StorageWrite>();
                    if (actualExplanation == PermissionStatus.Granted)
                    {
                        return true;
                    }
                }

                return false;
            }
            return true;
        }

        /// <summary>
        /// Load global settings and returns whether the welcome screen has not been shown yet.
        /// </summary>
        public async Task<bool> LoadGlobalSettings()
        {
            // The order matters: migration must finish before the settings file is read so that
            // migrated settings, including the language, are the ones loaded.
            IPreferencesProvider preferencesService = DependencyService.Get<IPreferencesProvider>();
            bool welcomeShown = preferencesService.LoadSettingBool(appPreferencesWelcomeScreenBitName, false);

            // When the welcome screen was never shown there is no old data to move, so the
            // migration flag is set right away.
            if (welcomeShown)
            {
                await CheckSettingsMigration();
            }
            else
            {
                // We do not need to migrate settings when welcome screen is not yet shown.
                preferencesService.SaveSettingBool(appPreferencesSettingsMigrationBitName, true);
            }

            // Defaults and the device language are applied only when reading throws; a file that
            // parses to null or fails Validate keeps the current GlobalSettings and language
            // unchanged.
            bool appSettingsMustInit = false;

            try
            {
                using (Stream stream = await OpenFileAsync(globalSettingsFileName))
                {
                    using (StreamReader r = new StreamReader(stream))
                    {
                        AppSettings settings = JsonConvert.DeserializeObject<AppSettings>(await r.ReadToEndAsync());

                        if (settings != null && settings.Validate())
                        {
                            GlobalSettings = settings;
                        }
                    }
                }
            }
            catch (System.IO.FileNotFoundException)
            {
                appSettingsMustInit = true;
            }
            catch (Exception ex)
            {
                Logger.Log(LogLevel.Error, "Exception while loading: " + ex);
                appSettingsMustInit = true;
            }

            if (appSettingsMustInit)
            {
                GlobalSettings = new AppSettings();
                ResetLanguageFromDeviceDefault();
            }

            // Falls back to the server only when no usable cache file exists.
            if (! await LoadMissingPoisAsync())
            {
                await UpdatePoiCache();
            }

            // True means the welcome screen still has to be shown.
            return !welcomeShown;
        }

        /// <summary>
        /// Replaces the cache with server data and persists it, so the next LoadMissingPoisAsync
        /// can succeed from disk. A null response leaves both untouched and errors are only logged.
        /// </summary>
        public async Task UpdatePoiCache()
        {
            try
            {
                var data = await UserManager.Instance.GetCompanyPois();

                if (data != null)
                {
                    UpdateMissingPoisCache(data);
                    await SaveMissingPoisAsync(data);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(LogLevel.Error, "Exception while loading pois: " + ex);
            }
        }

        /// <summary>
        /// Built on first access; names are localized at that moment, so a later language change
        /// keeps the old names unless InitCountries is called again.
        /// </summary>
        public List<Country> Countries
        {
            get
            {
                if (countries == null)
                {
                    InitCountries();
                }
                return countries;
            }
        }

        public void InitCountries()
        {
            // Africa gets a single-entry list; the other list is sorted with CountryABCComparer
            // after it is built, so its order in code does not matter.
            if (RegionalSettings.CurrentRegion == AppRegion.Africa)
            {
                countries = new List<Country>() {
                    new Country(CountryValue.Ghana, Catalog.GetString("Ghana"), "gh")
                };
            }
            else
            {
                countries = new List<Country>() {
                    new Country(CountryValue.Hungary, Catalog.GetString("Hungary"), "hu"),
                    new Country(CountryValue.Albania, Catalog.GetString("Albany"), "al"),
                    new Country(CountryValue.Andorra, Catalog.GetString("Andorra"), "ad"),
                    new Country(CountryValue.Austria, Catalog.GetString("Austria"), "at"),
                    new Country(CountryValue.Azerbaijan, Catalog.GetString("Azerbaijan"), "az"),
                    new Country(CountryValue.Belgium, Catalog.GetString("Belgium"), "be"),
                    new Country(CountryValue.BosniaAndHerzegovina, Catalog.GetString("Bosnia And Herzegovina"), "ba"),
                    new Country(CountryValue.Bulgaria, Catalog.GetString("Bulgaria"), "bg"),
                    new Country(CountryValue.CzechRepublic, Catalog.GetString("Czech Republic"), "cz"),
                    new Country(CountryValue.Denmark, Catalog.GetString("Denmark"), "dk"),
                    new Country(CountryValue.Estonia, Catalog.GetString("Estonia"), "ee"),
                    new Country(CountryValue.Finland, Catalog.GetString("Finland"), "fi"),
                    new Country(CountryValue.France, Catalog.GetString("France"), "fr"),
                    new Country(CountryValue.Gibraltar, Catalog.GetString("Gibraltar"), "gi"),
                    new Country(CountryValue.Greece, Catalog.GetString("Greece"), "gr"),
                    new Country(CountryValue.Georgia, Catalog.GetString("Georgia"), "ge"),
                    new Country(CountryValue.Netherlands, Catalog.GetString("Netherlands"), "nl"),
                    new Country(CountryValue.Croatia, Catalog.GetString("Croatia"), "hr"),
                    new Country(CountryValue.Ireland, Catalog.GetString("Ireland"), "ie"),
                    new Country(CountryValue.Poland, Catalog.GetString("Poland"), "pl"),
                    new Country(CountryValue.Latvia, Catalog.GetString("Latvia"), "lv"),
                    new Country(CountryValue.Liechtenstein, Catalog.GetString("Liechtenstein"), "li"),
                    new Country(CountryValue.Lithuania, Catalog.GetString("Lithuania"), "lt"),
                    new Country(CountryValue.Luxembourg, Catalog.GetString("Luxembourg"), "lu"),
                    new Country(CountryValue.Macedonia, Catalog.GetString("Macedonia"), "mk"),
                    new Country(CountryValue.Moldova, Catalog.GetString("Moldova"), "md"),
                    new Country(CountryValue.Monaco, Catalog.GetString("Monaco"), "mc"),
                    new Country(CountryValue.Montenegro, Catalog.GetString("Montenegro"), "me"),
                    new Country(CountryValue.UnitedKingdom, Catalog.GetString("United Kingdom"), "gb"),
                    new Country(CountryValue.Germany, Catalog.GetString("Germany"), "de"),
                    new Country(CountryValue.Norway, Catalog.GetString("Norway"), "no"),
                    new Country(CountryValue.Italy, Catalog.GetString("Italy"), "it"),
                    new Country(CountryValue.Armenia, Catalog.GetString("Armenia"), "am"),
                    new Country(CountryValue.Russia, Catalog.GetString("Russia"), "ru"),
                    new Country(CountryValue.Portugal, Catalog.GetString("Portugal"), "pt"),
                    new Country(CountryValue.Romania, Catalog.GetString("Romania"), "ro"),
                    new Country(CountryValue.SanMarino, Catalog.GetString("San Marino"), "sm"),
                    new Country(CountryValue.Spain, Catalog.GetString("Spain"), "es"),
                    new Country(CountryValue.Switzerland, Catalog.GetString("Switzerland"), "ch"),
                    new Country(CountryValue.Sweden, Catalog.GetString("Sweden"), "se"),
                    new Country(CountryValue.Serbia, Catalog.GetString("Serbia"), "rs"),
                    new Country(CountryValue.Slovakia, Catalog.GetString("Slovakia"), "sk"),
                    new Country(CountryValue.Slovenia, Catalog.GetString("Slovenia"), "si"),
                    new Country(CountryValue.Turkey, Catalog.GetString("Turkey"), "tr"),
                    new Country(CountryValue.Ukraine, Catalog.GetString("Ukraine"), "ua")
                };

                countries.Sort(new CountryABCComparer());
            }
        }

        /// <summary>
        /// The returned stream is owned by the caller, which must dispose it to flush and close the
        /// file.
        /// </summary>
        public static async Task<Stream> CreateFileAsync(IFolder folder, string fileName)
        {
            IFile file = await folder.CreateFileAsync(fileName, PCLStorage.CreationCollisionOption.ReplaceExisting);

            return await file.OpenAsync(PCLStorage.FileAccess.ReadAndWrite);
        }

        public static async Task<Stream> OpenFileAsync(string fileName)
        {
            IFolder cacheFolder = await privateCacheFolder;

            return await OpenFileWithFolderAsync(cacheFolder, fileName);
        }

        /// <summary>
        /// Callers catch FileNotFoundException from here to treat a missing file as absent rather
        /// than as an error.
        /// </summary>
        public static async Task<Stream> OpenFileWithFolderAsync(IFolder folder, string fileName)
        {
            IFile file = await folder.GetFileAsync(fileName);

            return await file.OpenAsync(PCLStorage.FileAccess.Read);
        }
    }
}
