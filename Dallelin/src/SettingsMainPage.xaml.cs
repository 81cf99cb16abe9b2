/*
 * Sets up the settings page by creating a view model, making it the binding context, and handing
 * it callbacks for errors, navigation, the page loader and a confirm dialog. The page also opens a
 * feedback email and offers a helper that strips non-ASCII text.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Vernacular;

namespace Dallelin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsMainPage : DallelinPage
    {
        SettingsViewModel ViewModel;

        public SettingsMainPage(IPageLoader data)
        {
            BindingContext = ViewModel = new SettingsViewModel( 
                ErrorReturned, 
                Navigation,
                data,
                AskShutdown                

                );

            InitializeComponent();
        }

        public static string StripUnicodeCharactersFromString(string inputValue) 
        { 
          // Removes every character above code point 127, so "café" becomes "caf".
          return Regex.Replace( inputValue, @"[^\u0000-\u007F]", string.Empty );
        }

        public void OnFeedbackClicked(object sender, EventArgs e)
         {
            string platform = Device.RuntimePlatform == "iOS" ? "ios" : "androidz";

            // The address uses a per-platform name only when the regional setting asks for it,
            // otherwise "support".
            string suffix = RegionalSettings.UsePlatformSpecificFeedbackEmail ? platform : "support";
            
                
            string subject = Catalog.GetString("Feedback");
            
         	// This builds an address such as support@BaseDomain with the localized subject.
         	Device.OpenUri(new Uri(string.Format("mailto:{0}@{1}?subject={2}", suffix, ServerCommunicator.Instance.BaseDomain, subject)));
         }

        protected async Task<bool> AskShutdown(string message)
        {
            // The result is true when the user taps OK and false on Cancel.
            return await DisplayAlert(Catalog.GetString("Language"), message, Catalog.GetString("OK"), Catalog.GetString("Cancel", "cancel in dialog box"));

        }

    }
}
