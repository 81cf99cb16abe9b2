/*
 * Login screen that creates a LoginViewModel, binds it as the page's data, and hands it the page's
 * validation and navigation; passing a callback flags the page to suppress its own post-login
 * navigation.
 */
using Newtonsoft.Json;
using PCLStorage;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
    public partial class LoginPage : DallelinPage
    {
        public LoginViewModel viewModel;

        public bool SupressNavigationFromHereWhenLoggedIn;

        public LoginPage() : this(null)
        {
        }

        public LoginPage(Action callback)
        {
            // A non-null callback sets this flag; the parameterless constructor passes null,
            // leaving it false.
            SupressNavigationFromHereWhenLoggedIn = callback != null;
            viewModel = new LoginViewModel(ErrorReturned, Navigation, Validate, callback);
            BindingContext = viewModel;

            InitializeComponent();

            // Pressing return in the first entry moves focus to the second.
            Entry1.ReturnCommand = new Command(() => { Entry2.Focus(); });

            if (viewModel.HasAppleSignIn)
            {
                MainLogoImage.Margin = new Thickness(0, 25, 0, 25);
            }
        }

        private bool Validate()
        {
            var result = false;
            // Both entries get HasError set on every call, because |= doesn't short-circuit; true
            // comes back only when neither field is empty or whitespace.
            result |= Entry1.HasError = string.IsNullOrWhiteSpace(viewModel.UserName);
            result |= Entry2.HasError = string.IsNullOrWhiteSpace(viewModel.Password);

            return !result;
        }
    }
}
