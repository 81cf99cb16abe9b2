/*
 * Decides whether a logged-in user must accept privacy documents before continuing, and stores
 * per-contract-type timestamps of the last acceptance in preferences. CheckGDPRPrivacy fetches the
 * documents and, if any exist, shows a carousel page whose completion saves the timestamp and then
 * runs the continuation. Otherwise it runs the continuation directly; it does not consult the
 * stored date itself.
 */
using System;
using Xamarin.Forms;
using System.Threading.Tasks;

namespace Dallelin
{
    public class GDPRPrivacyHelper
    {
        const string PreferencesKeyPrivacyLastCheckedDate = "PrivacyLastCheckedDate";
        public static async Task CheckGDPRPrivacy(INavigation nav, AcceptContractType contractType, Func<Task> afterSuccessAction)
        {

            // When no user is logged in, nothing happens and afterSuccessAction is never called.
            if (LocalUserManager.Instance.LoggedIn)
            {
                if (RegionalSettings.CheckGDPRPrivacy)
                {


                    GDPRPrivacyList gdpres = null;

                    // A failed fetch is only logged: gdpres stays null and the flow continues as
                    // if there were no documents.
                    try { gdpres = await UserManager.Instance.GetGDPR(contractType); }
                    catch (Exception e)
                    {
                        Logger.LogException<DefaultLogFilter>(e);
                    }
                    if (gdpres != null && gdpres.Count > 0)
                    {
                        PrivacyCarouselPage page = new PrivacyCarouselPage(contractType, gdpres, async () => {
                            GDPRPrivacyHelper.SaveLastCheckedDate(contractType);

                            await afterSuccessAction();

                        });

                        await nav.PushAsync(page);
                        // Returning here keeps afterSuccessAction from running now; it runs only
                        // from the page's callback.
                        return;
                    }
                }

                await afterSuccessAction();
            }
        }

        public static DateTime? GetLastCheckedDate(AcceptContractType type)
        {
            var val = DependencyService.Get<IPreferencesProvider>().LoadSettingString(PreferencesKeyPrivacyLastCheckedDate + type.ToString(), "");
            DateTime d;

            // A missing key or text that does not parse yields null, which NeedsPrivacyCheck
            // treats as needing a check.
            if (val != "" && DateTime.TryParse(val, out d))
            {
                return d;
            }

            return null;
        }

        public static void SaveLastCheckedDate(AcceptContractType type)
        {
            // The key is the constant plus the enum name, such as the constant followed by
            // "login"; the date is written and later parsed in the current culture's format.
            DependencyService.Get<IPreferencesProvider>().SaveSettingString(PreferencesKeyPrivacyLastCheckedDate + type.ToString(), DateTime.Now.ToString());
        }
        public static void DeleteLastCheckedDate()
        {
            // Does not remove the entry: it writes a login timestamp one year back so that
            // NeedsPrivacyCheck(login) returns true.
            DependencyService.Get<IPreferencesProvider>().SaveSettingString(PreferencesKeyPrivacyLastCheckedDate + AcceptContractType.login.ToString(), DateTime.Now.AddYears(-1).ToString());
        }

        public static bool NeedsPrivacyCheck(AcceptContractType type)
        {
            var d = GetLastCheckedDate(type);

            if (d.HasValue)
            {
                // True once more than one day has passed. Example: a date saved Monday at 10:00
                // gives false until just after Tuesday at 10:00.
                return d.Value.AddDays(1) < DateTime.Now;
            }

            return true;
        }
    }
}
