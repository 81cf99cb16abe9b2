/*
 * Android implementation of IAppInfo, registered with the Xamarin.Forms DependencyService through
 * the assembly attribute below. Most answers are read from RegionalSettings. The current region
 * then decides the server domain, startup country, language and currency, with Africa on one side
 * and every other region on the other. The version string comes from the installed package.
 */
using Android.Content.PM;
using Android.OS;

[assembly: Xamarin.Forms.Dependency(typeof(Dallelin.Droid.AppInfoProvider))]
namespace Dallelin.Droid
{
    public class AppInfoProvider : IAppInfo
    {
        public string GetGoogleAPISKey()
        {
            return RegionalSettings.GoogleServicesApiKey;
        }

        public string GetVersion()
        {
            // Asks the PackageManager for this app's own package info with no extra flags and
            // returns VersionName, the user-visible version string rather than the numeric version
            // code.
            return global::Android.App.Application.Context.PackageManager.GetPackageInfo(global::Android.App.Application.Context.PackageName, 0).VersionName;
        }


        public AppRegion GetAppRegion()
        {
            return RegionalSettings.CurrentRegion;
        }

        /// <summary>
        /// Finishes the main activity first and then ends the whole process with status 0, so no
        /// code after the Exit call runs.
        /// </summary>
        public void Shutdown()
        {
            MainActivity.MainDallelinActivity.Finish();
            Java.Lang.JavaSystem.Exit(0);
        }

        public string AppClientId()
        {
            return RegionalSettings.ServerAppIdAndroid;
        }

        /// <summary>
        /// The Africa region returns one domain whatever the language. Other regions choose by
        /// language, and any language that is neither English nor Slovakian keeps the default hu
        /// domain; for example, German gives "hu-rides.example".
        /// </summary>
        public string ServerDomainName(string language)
        {
            if(GetAppRegion() == AppRegion.Africa)
            {
                return "africa-rides.example";
            }else
            {
                string domainString = "hu-rides.example";
                if(language == AppLanguages.English)
                {
                    domainString = "eu-rides.example";
                }
                else if (language == AppLanguages.Slovakian)
                {
                    domainString = "sk-rides.example";
                }
                return domainString;
            }
            
        }

        public CountryValue StartupCountry()
        {
            if (GetAppRegion() == AppRegion.Africa)
            {
                return CountryValue.Ghana;
            }
            else
            {
                return CountryValue.Hungary;
            }

        }

        public string StartupLanguage()
        {
            if (GetAppRegion() == AppRegion.Africa)
            {
                return AppLanguages.AfricanEnglish;
            }
            else
            {
                return AppLanguages.Hungarian;
            }
        }

        public string StartupCurrency()
        {
            if (GetAppRegion() == AppRegion.Africa)
            {
                return AppCurrencies.CurrencyGhanaianCedi;
            }
            else
            {
                return AppCurrencies.CurrencyHungarian;
            }
        }

        /// <summary>
        /// Always 0 on Android, so no extra top margin is applied for the device.
        /// </summary>
        public int GetTopDeviceMargin()
        {
            return 0;
        }
    }
}
