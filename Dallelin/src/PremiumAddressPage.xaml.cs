/*
 * Code-behind for an address entry page whose view model calls Validate to mark blank fields on
 * the page's labels.
 */
using Xamarin.Forms;

namespace Dallelin
{
	public partial class PremiumAddressPage : DallelinPage
	{
		private PremiumAddressViewModel viewModel;

		public PremiumAddressPage(PremiumAccountViewModel vm)
		{

			BindingContext = viewModel = new PremiumAddressViewModel(Navigation, ErrorReturned, vm, Validate);


			InitializeComponent();
		}

		bool Validate()
		{
			//Display data validation feedback
			bool retval = false;
			// The non-short-circuit |= sets every label's error state, even after an earlier field
			// has failed.
			retval |= NameLabel.HasError = string.IsNullOrWhiteSpace(viewModel.Address.Name);
			retval |= ZipLabel.HasError = string.IsNullOrWhiteSpace(viewModel.Address.ZipCode);
			retval |= CityLabel.HasError = string.IsNullOrWhiteSpace(viewModel.Address.City);
			retval |= AddressLabel.HasError = string.IsNullOrWhiteSpace(viewModel.Address.Address);

			// Returns true only when none of the four fields is blank or whitespace.
			return !retval;
		}
	}
}
