/*
 * Holds the app's regional configuration as static readonly values: service identifiers, display
 * names, storage names, feature switches, defaults, autocomplete limits and map coordinates.
 * Readonly fields are read from this class at run time rather than copied into callers as
 * constants would be, so editing a value here takes effect wherever it is read. The only mutable
 * member is AutoCompleteMissingPois, a public list of seven extra suggestion entries built from
 * private static fields.
 */
using System.Collections.Generic;

namespace Dallelin
{
    public static class RegionalSettings
    {
        // Facebook
        public static readonly string FacebookAppId = "YOUR_FACEBOOK_APP_ID";
        // Google
        public static readonly string GoogleServicesApiKey = "YOUR_GOOGLE_SERVICES_API_KEY";
        public static readonly string FcmDebugSenderId = "YOUR_FCM_SENDER_ID";
        // AppRater
        public static readonly string AppRaterStoreIdAndroid = "YOUR_ANDROID_STORE_ID";
        public static readonly string AppRaterStoreIdIos = "YOUR_IOS_STORE_ID";
        // MSAppCenter
        public static readonly string MSAppCenterIdAndroid = "YOUR_APPCENTER_ANDROID_ID";
        public static readonly string MSAppCenterIdIos = "YOUR_APPCENTER_IOS_ID";
        // Here
        public static readonly string HERE_IOS_APP_ID = "YOUR_HERE_APP_ID";
        public static readonly string HERE_IOS_APP_CODE = "YOUR_HERE_APP_CODE";
        public static readonly string HereWebApiKey = "YOUR_HERE_WEB_API_KEY";
        // Server
        public static readonly string ServerAppIdAndroid = "YOUR_SERVER_APP_ID_ANDROID";
        public static readonly string ServerAppIdIos = "YOUR_SERVER_APP_ID_IOS";
        // User
        public static readonly string AppDisplayNameInApp = "Oszkár";
        public static readonly string AppNotificationChannelNameAndroid = "Oszkár üzenetek";
        public static readonly string AppDisplayNameIos = "Dallelin";
        // Phone specific
        public static readonly string AccountStoreSettingsId = "dallelin";
        public static readonly string PhoneSettingsFolder = "Dallelin";
        // Default Settings
        public static readonly AppRegion CurrentRegion = AppRegion.Europe;
        public static readonly bool HasBusinessUsers = true;
        public static readonly bool SingleMenuMode = false;
        public static readonly bool UsePlatformSpecificFeedbackEmail = true;
        public static readonly bool HasForgotPasswordPage = true;
        public static readonly bool CheckGDPRPrivacy = true;
        public static readonly bool CustomLoginFailMessage = false;
        public static readonly bool CapitalizeFirstLetterInTextfields = false;
        public static readonly int SearchDefaultDays = 0;
        public static readonly string DefaultVehicleImage = "empty_car.png";
        public static readonly string SuperDriverImage = "icn_superdriver_ad.png";
        public static readonly bool NotAllowedNewAdUserFeatureAllowed = false;
        public static readonly string SendPositionHelpUrl = "https://blog.rideshare.example/driver-position-help/";
        public static readonly string CarpoolUrlPart = "telekocsi";
        public static readonly bool FixPhoneNumberStartingWithZero = false;
        public static readonly bool LargeUserBadge = false;
        public static readonly int LocationRequestBroadcastIntervalInSec = 20;


        /// <summary>
        /// Autocomplete limits: a minimum typed length of 2 and a maximum of 18 results. This class
        /// only supplies the numbers and enforces neither.
        /// </summary>
        public static readonly int AutoCompleteMinimumCharacters = 2;
        public static readonly int AutoCompleteMaximumResults = 18;
        public static readonly float MapsAutoCompleteBoundingBoxMinLat = 64F;
        public static readonly float MapsAutoCompleteBoundingBoxMaxLat = 32F;
        public static readonly float MapsAutoCompleteBoundingBoxMinLong = -12F;
        public static readonly float MapsAutoCompleteBoundingBoxMaxLong = 50F;
        public static readonly bool IncludePOISInAutoComplete = false;
        /// <summary>
        /// A latitude/longitude pair stored as float, so only about seven significant digits are
        /// kept.
        /// </summary>
        public static readonly float MapsAutoCompleteIosCenterLat = 47.49f;
        public static readonly float MapsAutoCompleteIosCenterLong = 19.05f;
        /// <summary>
        /// Each POI is private and static, is created once during type initialization, and reaches
        /// callers only through AutoCompleteMissingPois.
        /// </summary>
        static AutoSuggestionPOI Ferihegy = new AutoSuggestionPOI("Liszt Ferenc repülőtér", "hu", 47.43284, 19.26096, "Budapest Liszt Ferenc repülőtér", 3, "Ferihegyi repuloter");
        static AutoSuggestionPOI Graz = new AutoSuggestionPOI("Graz", "at", 47.070714, 15.439504, "Graz, Ausztria", 3, "");
        static AutoSuggestionPOI Munkacs = new AutoSuggestionPOI("Munkács", "ua", 48.4493055, 22.7117106, "Munkács, Ukrajna", 4, "Munkacs");
        static AutoSuggestionPOI Beregszasz = new AutoSuggestionPOI("Beregszász", "ua", 48.1971868, 22.6370954, "Beregszász, Ukrajna", 4, "Beregszasz");
        static AutoSuggestionPOI Szekely = new AutoSuggestionPOI("Székelyudvarhely", "ro", 46.3049996, 25.2926479, "Székelyudvarhely, Románia", 6, "Szekelyudvarhely");
        static AutoSuggestionPOI Szabadka = new AutoSuggestionPOI("Szabadka", "rs", 46.1005467, 19.6650593, "Szabadka, Szerbia", 6, "");
        static AutoSuggestionPOI Dunaszerda = new AutoSuggestionPOI("Dunaszerdahely", "at", 47.9916348, 17.6206306, "Dunaszerdahely, Szlovákia", 5, "");
        /// <summary>
        /// Static initializers run in textual order, so the POI fields above are already built when
        /// this list is filled; moving the list above them would fill it with nulls. The field is
        /// neither readonly nor copied on read, so a change made by any caller is seen by all.
        /// </summary>
        public static List<AutoSuggestionPOI> AutoCompleteMissingPois = new List<AutoSuggestionPOI>() { Ferihegy, Graz, Munkacs, Beregszasz, Szekely, Szabadka, Dunaszerda };

    }
}
