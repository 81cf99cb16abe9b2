/*
 * Shows a privacy page bound to a view model that receives the page's error handler, navigation, a
 * Facebook-success callback and a login flag, and opens clicked links in a new page.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Common;

namespace Dallelin
{
    public partial class PrivacyPage : DallelinPage
    {
        public PrivacyPage (bool doFacebookLogin, Action fbSuccessfulCallback)
        {
            BindingContext = new PrivacyViewModel(
                ErrorReturned,
                Navigation,
                fbSuccessfulCallback,
                doFacebookLogin);
            InitializeComponent();
        }

        public void OnLinkClicked(object sender, string url)
        {
            if (!url.Contains("?iframe=1"))
            {
                url += "?iframe=1";
            }
            GUIHelperTools.DisplayWebInNewPage(Navigation, "", url, null).Forget();
        }
    }
}
