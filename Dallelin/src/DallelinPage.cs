using System.Threading.Tasks;
using Xamarin.Forms;

namespace Dallelin
{
    /// <summary>
    /// Base of the app's pages: the page background of the brand, a translated title and the
    /// error display that view models receive as their ErrorHandler.
    /// </summary>
    public class DallelinPage : ContentPage
    {
        public DallelinPage()
        {
            BackgroundColor = App.IsIos ? StyleGuide.IosLightAndBackgroundColor : StyleGuide.WhiteColor;
        }

        /// <summary>
        /// Setting looks the value up in the Vernacular catalog. Reading returns the translated
        /// Title, not the key that was set.
        /// </summary>
        public string VernacularTitle
        {
            get
            {
                return Title;
            }
            set
            {
                Title = Catalog.GetString(value);
            }
        }

        /// <summary>
        /// Shows the message in an alert; empty messages are not shown.
        /// </summary>
        protected virtual async Task ErrorReturned(string message)
        {
            if (!string.IsNullOrEmpty(message))
            {
                await GUIHelperTools.DisplayAlert(this, message);
            }
        }
    }
}
