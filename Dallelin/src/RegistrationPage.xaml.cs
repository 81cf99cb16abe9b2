/*
 * Runs the registration form: the constructor builds the view model, handing it the page's
 * navigation, an error-display callback and a validation callback, then binds it and chains the
 * Return key across the entries. When the view model reports a login error, ErrorReturnedForLogin
 * can rewrite known server error strings into short readable text before showing an alert.
 * Validate marks each empty or failing field on the view model and returns whether the whole form
 * passed. OnLinkClicked opens a link in a new in-app web page.
 */
using System;
using System.Threading.Tasks;
using Common;
using Xamarin.Forms;

namespace Dallelin
{
    public partial class RegistrationPage : DallelinPage
    {
        private static readonly string UserbaseOccupiedErrorEn =
            "userbase_login: Occupied";

        private static readonly string EmailOccupiedErrorEn =
            "userbase_email: Occupied";

        private static readonly string UserbaseTooShortErrorEn =
            "userbase_login: The data entered is below the character limit (at least 4 characters should be entered)";

        private static readonly string LastnameTooShortErrorEn =
            "userbase_lastname: The data entered is below the character limit (at least 3 characters should be entered)";

        private static readonly string SurnameTooShortErrorEn =
            "userbase_surname: The data entered is below the character limit (at least 2 characters should be entered)";

        private RegistrationViewModel viewModel;

        public RegistrationPage(string username)
        {
            // The view model receives Validate and ErrorReturnedForLogin as delegates, so it
            // decides when to call them.
            viewModel = new RegistrationViewModel(
                username,
                ErrorReturnedForLogin,
                Navigation,
                Validate);
            BindingContext = viewModel;

            this.InitializeComponent();

            // Each Return key moves focus to the next entry in order; Entry6 gets no command and
            // ends the chain.
            Entry1.ReturnCommand = new Command(() => Entry2.Focus());
            Entry2.ReturnCommand = new Command(() => Entry3.Focus());
            Entry3.ReturnCommand = new Command(() => Entry4.Focus());
            Entry4.ReturnCommand = new Command(() => Entry5.Focus());
            Entry5.ReturnCommand = new Command(() => Entry6.Focus());
        }

        protected async Task ErrorReturnedForLogin(String message)
        {
            // When this regional setting is off, the server message is shown unchanged. Each check
            // is independent, so one message holding several known errors gets all of them
            // replaced.
            if (RegionalSettings.CustomLoginFailMessage)
            {
                if (message.Contains(UserbaseOccupiedErrorEn))
                {
                    message = message.Replace(UserbaseOccupiedErrorEn, "Username already exists");
                }

                if (message.Contains(EmailOccupiedErrorEn))
                {
                    message = message.Replace(EmailOccupiedErrorEn, "Email already exists");
                }

                if (message.Contains(UserbaseTooShortErrorEn))
                {
                    message = message.Replace(UserbaseTooShortErrorEn, "Username has to be at least 4 characters");
                }

                if (message.Contains(LastnameTooShortErrorEn))
                {
                    message = message.Replace(LastnameTooShortErrorEn, "Last name has to be at least 3 characters");
                }

                if (message.Contains(SurnameTooShortErrorEn))
                {
                    message = message.Replace(SurnameTooShortErrorEn, "First name has to be at least 2 characters");
                }
            }

            await GUIHelperTools.DisplayAlert(this, message);
        }

        private Boolean Validate()
        {
            viewModel.InvalidDescription = "";
            var invalid = false;

            // Each line stores the field's flag and ORs it into invalid; using |= rather than
            // short-circuiting means every field is flagged, not just the first bad one.
            invalid |= viewModel.UserNameInvalid = String.IsNullOrWhiteSpace(viewModel.UserName);
            invalid |= viewModel.FirstnameInvalid = String.IsNullOrWhiteSpace(viewModel.Firstname);
            invalid |= viewModel.LastnameInvalid = String.IsNullOrWhiteSpace(viewModel.Lastname);
            invalid |= viewModel.EmailInvalid = String.IsNullOrWhiteSpace(viewModel.Email);
            // The password is invalid if blank or if IsPasswordOk fails; that call can write its
            // reason into InvalidDescription, which is cleared at the top so old text does not
            // linger.
            viewModel.PasswordInvalid = String.IsNullOrWhiteSpace(viewModel.Password);
            viewModel.PasswordInvalid |= !GUIHelperTools.IsPasswordOk(viewModel.Password, ref viewModel.InvalidDescription);
            invalid |= viewModel.PasswordInvalid;
            invalid |= viewModel.Password2Invalid = String.IsNullOrWhiteSpace(viewModel.Password2);
            // Refreshes the bound field flags; the sex choice is checked afterwards directly on
            // the control.
            viewModel.UpdateProperties();

            // SelectedIndex -1 means no option is chosen.
            invalid |= SexRadioGroup.HasError = (SexRadioGroup.SelectedIndex == -1);

            return !invalid;
        }

        public void OnLinkClicked(object sender, string url)
        {
            // Checking first keeps the suffix from being appended twice when the link already
            // carries it.
            if (!url.Contains("?iframe=1"))
            {
                url += "?iframe=1";
            }

            // The page is opened without awaiting it, so this handler returns at once.
            GUIHelperTools.DisplayWebInNewPage(this.Navigation, "", new UrlWebViewSource
            {
                Url = url,
            }).Forget();
        }
    }
}
