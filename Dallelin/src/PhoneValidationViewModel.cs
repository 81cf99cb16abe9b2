/*
 * Backs a page where the user enters a phone number to get an SMS code and then submits that code.
 * The constructor picks the texts from forValidation, pre-fills the number from the given string
 * or from a platform IPhoneNumberProvider, and wires two commands. Each command first runs its
 * validation delegate and shows the shared validation message if it fails. SendPhoneNumber asks
 * UserManager to send a code. SendValidationCode posts the entered code, pops this page and then
 * runs the success action.
 */
using System;
using Dallelin;
using Xamarin.Forms;
using Vernacular;
using System.Windows.Input;
using Common;

namespace Dallelin
{
    public class PhoneValidationViewModel: BaseViewModel
    {
        public PhoneValidationViewModel (INavigation nav, ErrorHandler handler, ValidateHandler vhandler, ValidateHandler vhandler2, string userPhoneNumber, Action successAction, bool forValidation)
        {
            navigation = nav;
            errorHandler = handler;

            // forValidation: true, if user is trying to use feature that requires valid phone number
            // forValidation: false, if user is trying to change his phone number
            if (forValidation)
            {
                Title1Text = Catalog.GetString("Please enter a valid phone number for verification");
                PageTitle = Catalog.GetString("Validation required");
                OnPropertyChanged (nameof(Title1Text));
                OnPropertyChanged (nameof(PageTitle));
            } else {
                Title1Text = Catalog.GetString("Please enter a valid phone number");
                PageTitle = Catalog.GetString("Change phone");
            }

            // it is important to add international prefix to users phone number (we'll use it for country code)
            if (!string.IsNullOrEmpty(userPhoneNumber) && userPhoneNumber.Length > 6) {
                // Expects a '+', a two-digit country code and one separator character, so "+36
                // 301234567" gives country "36" and number "301234567". The length check keeps
                // Substring(4) from throwing on short input.
                PhoneNumberCountry = userPhoneNumber.Substring (1, 2);
                PhoneNumber = userPhoneNumber.Substring (4);
            } else {
                string countryCode;
                string phoneNumber;
                // With no usable stored number, the platform provider may supply one. Null parts
                // become empty strings, so bindings and the StartsWith call in SendNumber never
                // see null.
                if (DependencyService.Get<IPhoneNumberProvider>().GetNumber(out countryCode, out phoneNumber)) {
                    PhoneNumberCountry = countryCode == null ? "" : countryCode;
                    OnPropertyChanged (nameof(PhoneNumberCountry));
                    PhoneNumber = phoneNumber == null ? "" : phoneNumber;
                    OnPropertyChanged (nameof(PhoneNumber));
                } else {
                    // Empty strings here keep both fields non-null when the provider has no
                    // number.
                    PhoneNumberCountry = "";
                    PhoneNumber = "";
                }
            }

            // The number fields are checked before any server call is made.
            SendPhoneNumber = new Command (async () => {
                if (vhandler())
                    await SendNumber();
                else
                    await errorHandler(GUIHelperTools.ValidationErrorString);
            });

            // successAction is passed through to SendCode, so it runs only after the server
            // accepts the code.
            SendValidationCode = new Command (async () => {
                if (vhandler2())
                    await SendCode(successAction);
                else
                    await errorHandler(GUIHelperTools.ValidationErrorString);
            });
        }

        public ICommand SendPhoneNumber { get; private set; }

        public ICommand SendValidationCode { get; private set; }

        public string PhoneNumberCountry { get; set; }

        public string PhoneNumber { get; set; }

        public string ValidationCode { get; set; }

        public string Title1Text { get; set; }

        public string PageTitle { get; set; }


        bool countryHasError = false;
        public bool CountryHasError { get { return countryHasError; } set { countryHasError = value; OnPropertyChanged(nameof(CountryHasError)); } }

        bool phoneNumberHasError = false;
        public bool PhoneNumberHasError { get { return phoneNumberHasError; } set { phoneNumberHasError = value; OnPropertyChanged(nameof(PhoneNumberHasError)); } }

        bool validationCodeHasError = false;
        public bool ValidationCodeHasError { get { return validationCodeHasError; } set { validationCodeHasError = value; OnPropertyChanged(nameof(ValidationCodeHasError)); } }

        bool isLoading2 = false;
        /// <summary>
        /// Busy flag for code submission only. SendCode sets and clears it, while the number
        /// request goes through ServerRequest.
        /// </summary>
        public bool IsLoading2 { get { return isLoading2; } set { isLoading2 = value; OnPropertyChanged(nameof(IsLoading2)); } }

        async System.Threading.Tasks.Task SendNumber()
        {
            // Chinese people will add '0' by default before their area code. This won't work, server will generate different phone number
            if (RegionalSettings.FixPhoneNumberStartingWithZero && PhoneNumber.StartsWith("0", StringComparison.Ordinal))
            {
                // Drops a single leading zero, so "0101234567" is sent as "101234567". The change
                // is raised so the entry shows the trimmed number.
                PhoneNumber = PhoneNumber.Substring (1);
                OnPropertyChanged (nameof(PhoneNumber));
            }

            await ServerRequest(false, async () => {
                await UserManager.Instance.GetValidationCode(PhoneNumberCountry, PhoneNumber);
                // The SMS notice goes through errorHandler and is shown only if GetValidationCode
                // did not throw.
                await errorHandler(Catalog.GetString("You will get a code in sms which you should fill in the below textfield!"));
            });
        }

        async System.Threading.Tasks.Task SendCode(Action successAction)
        {
            IsLoading2 = true;

            try
            {
                await UserManager.Instance.PostPhoneValidationCode(ValidationCode);
                await errorHandler(Catalog.GetString("Validation was successful!"));

                // The page is popped before successAction runs, so the action takes effect after
                // this page has left the navigation stack.
                await navigation.PopAsync();

                successAction();
            }
            catch (Exception ex)
            {
                Logger.LogServerResponse<DefaultLogFilter>(ex);
                // The error message is not awaited, so the finally block clears the busy flag
                // without waiting for the user to dismiss it.
                errorHandler(GUIHelperTools.GetServerErrorString(ex)).Forget();
            }
            finally
            {
                // Runs on success and on failure alike, so the loading indicator never stays on.
                IsLoading2 = false;
            }
        }
    }
}
