/*
 * Switches the app language and reports the current one. SetLocale records the code and sets the
 * .NET thread cultures, including the default for new threads. It then changes the Java default
 * locale and the resource configuration of the application context and, when present, the main
 * activity. GetCurrent builds a culture from the Java default locale, applies it to the current
 * thread and returns the code, falling back to the bare language and then to "en".
 */
using System;
using System.Globalization;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Java.Util;
using Dallelin;
using System.Linq;

namespace Dallelin.Droid
{
    /// <inheritdoc />
    public class Locale_Android : ILocale
    {
        /// <summary>
        /// Set before any parsing, so it holds the latest requested code even when that code is
        /// rejected below.
        /// </summary>
        public static string LastSetLocale;
        
        public void SetLocale(string localeISOCodeString)
        {
            try
            {
          
                LastSetLocale = localeISOCodeString;

                // An unknown code makes CultureInfo throw; the catch logs it, and the Android
                // locale is left unchanged.
                var ci = new CultureInfo(localeISOCodeString);
                Thread.CurrentThread.CurrentCulture = ci;
                Thread.CurrentThread.CurrentUICulture = ci;
                CultureInfo.DefaultThreadCurrentCulture = ci;

                Java.Util.Locale locale = new Java.Util.Locale(localeISOCodeString);
                // The returned context is not kept; only the side effects on the Java default
                // locale and the configuration remain.
                ChangeLanguage(Application.Context, localeISOCodeString);
                if (MainActivity.Instance != null)
                {
                    Resources resources = MainActivity.Instance.Resources;
                    Android.Content.Res.Configuration config = resources.Configuration;
                    config.SetLocale(locale);
                    resources.UpdateConfiguration(config, resources.DisplayMetrics);
                }
            }

            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        public static Context ChangeLanguage(Context context, string language)
        {
               
            if (global::Android.OS.Build.VERSION.SdkInt >= global::Android.OS.BuildVersionCodes.N) 
            {
                return ChangeForAPI24(context, language);

            }
            else
            {
                return ChangeForLegacy(context, language);
            }

        }
        static Context ChangeForAPI24(Context context,string language)
        {
            var locale = new Java.Util.Locale(language);
            Java.Util.Locale.Default = locale;

            var config = context.Resources.Configuration;
            config.SetLocale(locale);
            config.SetLayoutDirection(locale);
            // From API 24 the locale is delivered through a new configuration context instead of
            // UpdateConfiguration.
            return context.CreateConfigurationContext(config);
        }

        static Context ChangeForLegacy(Context context, string language)
        {
            var locale = new Java.Util.Locale(language);
            Java.Util.Locale.Default = locale;
            var res = context.Resources;
            var config = res.Configuration;
            config.Locale = locale;
            res.UpdateConfiguration(config, res.DisplayMetrics);
            return context;
        }

        public string GetCurrent()
        {
            try
            {
                Java.Util.Locale current = Java.Util.Locale.Default;
            
                string androidLanguage = current.Language.Replace("_", "-");
                // Java locale strings use underscores, so en_US becomes en-US for CultureInfo.
                string androidLocale = current.ToString().Replace("_", "-");
                CultureInfo ci = new CultureInfo(androidLocale);
                Thread.CurrentThread.CurrentCulture = ci;
                Thread.CurrentThread.CurrentUICulture = ci;
                return androidLocale;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
            try
            {
                Java.Util.Locale current = Java.Util.Locale.Default;
                // The fallback uses only the language part. If that still contains a separator,
                // the text before the first '-' (or else '_') is kept, so "pt_BR" gives "pt".
                string shotlanguage = current.Language;
                if(shotlanguage.Contains("-") || shotlanguage.Contains("_"))
                {
                    int pos = shotlanguage.IndexOf('-');
                    if (pos < 1)
                        pos = shotlanguage.IndexOf('_');
                        shotlanguage = shotlanguage.Substring(0, pos);
                }
                CultureInfo ci = new CultureInfo(shotlanguage);
                Thread.CurrentThread.CurrentCulture = ci;
                Thread.CurrentThread.CurrentUICulture = ci;
                return shotlanguage;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
            // If both attempts throw, "en" is returned without changing the thread culture.
            return "en";
        }

    }
}
