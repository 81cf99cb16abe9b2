/*
 * Supplies app and region information on Android. The version name comes from the package manager,
 * and keys and the client id come from RegionalSettings. Startup country, language, currency and
 * server domain depend on the current region: Africa gets its own values, and every other region
 * gets the Hungarian defaults.
 */
using Android.App;
using Android.Content;
using Android.Util;
using Java.Lang;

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
			return Application.Context.PackageManager.GetPackageInfo(Application.Context.PackageName, 0).VersionName;
		}

		public AppRegion GetAppRegion()
		{
			return RegionalSettings.CurrentRegion;
		}

		public void NativeLog(string logstr)
		{
			Log.Debug("OSZKARNATIVE", logstr);
		}

		public void Shutdown()
		{
			// Finishes the main activity first, then exits the process with code 0.
			MainActivity.MainDallelinActivity.Finish();
			JavaSystem.Exit(0);
		}
		public string AppClientId()
		{
			return RegionalSettings.ServerAppIdAndroid;
		}
		public string ServerDomainName(string language)
		{
			// Africa always gets its own domain, whatever the language.
			if (GetAppRegion() == AppRegion.Africa)
			{
				return "africa-rides.example";
			}

			string dm = "rideshare.example";
			// Outside Africa, en and sk pick their own domains, and any other language, including
			// null, keeps the default.
			if (language == "en")
				dm = "rideshare-eu.example";
			else if (language == "sk")
				dm = "rideshare-sk.example";

			return dm;
		}

		public CountryValue StartupCountry()
		{
			if (GetAppRegion() == AppRegion.Africa)
			{
				return CountryValue.Ghana;
			}

			return CountryValue.Hungary;
		}

		public string StartupLanguage()
		{
			if (GetAppRegion() == AppRegion.Africa)
			{
				return "en";
			}

			return "hu";
		}
		public string StartupCurrency()
		{
			if (GetAppRegion() == AppRegion.Africa)
			{
				return AppCurrencies.CurrencyGhanaianCedi;
			}

			return AppCurrencies.CurrencyHungarian;
		}
		public int GetTopDeviceMargin()
        {
			// No extra top margin is reported on Android.
			return 0;
        }
	}
}
