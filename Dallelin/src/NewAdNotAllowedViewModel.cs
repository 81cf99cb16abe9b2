/*
 * A view model whose one command opens the device's mail handler with a mailto URI carrying a
 * fixed recipient and subject.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace Dallelin
{
    #region NewAdNotAllowedViewModel
    public class NewAdNotAllowedViewModel : BaseViewModel
    {
        public NewAdNotAllowedViewModel(ErrorHandler handler, INavigation nav)
        {
            navigation = nav;
            errorHandler = handler;

            SendEmailCommand = new Command(() =>
            {
                string subject = "Validation request";
                string to = "info@rideshare.example";
                // The subject goes into the URI as written.
                Device.OpenUri(
                    new System.Uri(string.Format("mailto:{0}?subject={1}", to, subject)));
            });
        }

        public ICommand SendEmailCommand { get; private set; }
    }
    #endregion
}
