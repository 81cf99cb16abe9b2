/*
 * Binds the page to a view model that receives two field checks as callbacks; each check flags
 * whitespace-only or empty fields on the view model and returns true only when none are flagged.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PhoneValidationPage : DallelinPage
	{
	  private PhoneValidationViewModel viewModel;

    public PhoneValidationPage (string userPhoneNumber, Action successAction, bool forValidation = true)
    {
      // Set up before InitializeComponent so the view model exists before the page's markup is
      // loaded.
      viewModel = new PhoneValidationViewModel (Navigation, ErrorReturned, Validate, Validate2, userPhoneNumber, successAction, forValidation);

      BindingContext = viewModel;

      InitializeComponent ();
    }

    private bool Validate ()
    {
      bool hasErrors = false;

      // The |= does not short-circuit, so both lines run and every empty field gets its flag, not
      // just the first.
      hasErrors |= (viewModel.PhoneNumberHasError = string.IsNullOrWhiteSpace (viewModel.PhoneNumber));
      hasErrors |= (viewModel.CountryHasError = string.IsNullOrWhiteSpace (viewModel.PhoneNumberCountry));

      return !hasErrors;
    }

    private bool Validate2 ()
    {
      bool hasErrors = false;

      hasErrors |= (viewModel.ValidationCodeHasError = string.IsNullOrWhiteSpace (viewModel.ValidationCode));

      return !hasErrors;
    }
  }
}
