/*
 * Locale bridge that keeps the .NET culture and the Android locale in step. SetLocale applies one
 * code to the current thread, the default culture for new threads, the Java default locale, the
 * application resources and, when present, the main activity's resources. GetCurrent reads the
 * Java default locale back and turns it into a .NET culture name, which it applies to the current
 * thread. If that fails it retries with the bare language, and in the end it falls back to "en".
 */
using Java.Util;
using System;
using System.Threading;
using System.Globalization;

[assembly: Xamarin.Forms.Dependency(typeof(Dallelin.Droid.Locale_Android))]
namespace Dallelin.Droid
{
    public class Locale_Android : ILocale
    {
        public static string LastSetLocale;

        public void SetLocale(string localeISOCodeString)
        {
            try
            {
                // Stored before the culture is parsed, so it holds the requested code even if the
                // CultureInfo constructor throws.
                Locale_Android.LastSetLocale = localeISOCodeString;
                var ci = new CultureInfo(localeISOCodeString);
                Thread.CurrentThread.CurrentCulture = ci;
                Thread.CurrentThread.CurrentUICulture = ci;
                // New threads inherit this formatting culture; the assignments above affect only
                // the calling thread.
                CultureInfo.DefaultThreadCurrentCulture = ci;

                Java.Util.Locale locale = new Java.Util.Locale(localeISOCodeString);
                // The context returned by ChangeLanguage is not used here; what remains in effect
                // is the Java default locale and the resource configuration changes it made.
                ChangeLanguage(global::Android.App.Application.Context, localeISOCodeString);

                // Without a live main activity, only the application context's resources are
                // updated.
                if (MainActivity.Instance != null)
                {

                    global::Android.Content.Res.Resources res = MainActivity.Instance.Resources;
                    global::Android.Content.Res.Configuration conf = res.Configuration;
                    conf.SetLocale(locale);


                    res.UpdateConfiguration(conf, res.DisplayMetrics);
                }
            }
            catch(Exception exp)
            {
                Logger.LogException<DefaultLogFilter>(exp, "SetLocale", 60);
            }
        }

        public static global::Android.Content.Context ChangeLanguage(global::Android.Content.Context context, string language)
        {
            // On API 24 and later the locale goes into a new configuration context. Older versions
            // write the locale into the existing resources and return the same context.
            return (int)global::Android.OS.Build.VERSION.SdkInt >= 24 ? ChangeForAPI24(context, language) : ChangeForLegacy(context, language);
        }
        private static global::Android.Content.Context ChangeForAPI24(global::Android.Content.Context context, string language)
        {
            var locale = new Java.Util.Locale(language);
            Java.Util.Locale.Default = locale;

            var configuration = context.Resources.Configuration;
            configuration.SetLocale(locale);
            // Layout direction follows the locale, so a right-to-left language flips the layout.
            configuration.SetLayoutDirection(locale);

            return context.CreateConfigurationContext(configuration);
        }

        private static global::Android.Content.Context ChangeForLegacy(global::Android.Content.Context context, string language)
        {
            var locale = new Java.Util.Locale(language);
            Java.Util.Locale.Default = locale;

            var resources = context.Resources;
            var configuration = resources.Configuration;
            configuration.Locale = locale;

            resources.UpdateConfiguration(configuration, resources.DisplayMetrics);

            return context;
        }

        public string GetCurrent()
        {
            try
            {
                var locale = Java.Util.Locale.Default;
                // Java writes locales as "hu_HU", and .NET expects "hu-HU".
                var lang = locale.ToString().Replace("_", "-");

                var ci = new CultureInfo(lang);
                System.Threading.Thread.CurrentThread.CurrentCulture = ci;
                System.Threading.Thread.CurrentThread.CurrentUICulture = ci;

                return lang;
            }
            catch (Exception exp)
            {
                Logger.LogException<DefaultLogFilter>(exp, "GetCurrent", 126);
            }

            // Second attempt, using only the language part of the locale.
            try
            {
                var lang = Java.Util.Locale.Default.Language;
                // For example, "pt_BR" has no '-', so the '_' at index 2 is used and "pt" is kept.
                // A '-' at position 0 also falls through to the '_' search.
                if (lang.Contains("-") || lang.Contains("_"))
                {
                    var index = lang.IndexOf('-');
                    if (index < 1)
                    {
                        index = lang.IndexOf('_');
                    }
                    lang = lang.Substring(0, index);
                }

                var ci = new CultureInfo(lang);
                System.Threading.Thread.CurrentThread.CurrentCulture = ci;
                System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
                return lang;
            }
            catch(Exception exp)
            {
                Logger.LogException<DefaultLogFilter>(exp, "GetCurrent", 151);
            }

            // Reached only when both attempts threw; the thread culture is left as it was.
            return "en";
        }
    }
}
