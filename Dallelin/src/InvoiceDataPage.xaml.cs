/*
 * Edits an invoice address and hands its view model a Validate callback that flags empty required
 * fields on the page's labels.
 */
using System;
using Xamarin.Forms;
using System.Xml.Serialization;
using System.Net.Http;
using Plugin.Media.Abstractions;

namespace Dallelin
{
	public partial class InvoiceDataPage : DallelinPage
	{
		private InvoiceDataViewModel viewModel;

		public InvoiceDataPage (UserAddress address, Action<UserAddress> screenClosedAction)
		{
			// Validate reads named controls, so the view model must not call it before
			// InitializeComponent has run.
			BindingContext = viewModel = new InvoiceDataViewModel (Navigation, ErrorReturned, Validate, address, screenClosedAction);
			InitializeComponent ();
		}

		private bool Validate ()
		{
			bool hasError = false;

			// Non-short-circuit |= runs every check, marking each empty field rather than stopping
			// at the first.
			hasError |= NameLabel.HasError = string.IsNullOrWhiteSpace (viewModel.Address.Name);
			hasError |= ZipLabel.HasError = string.IsNullOrWhiteSpace (viewModel.Address.ZipCode);
			hasError |= CityLabel.HasError = string.IsNullOrWhiteSpace (viewModel.Address.City);
			hasError |= AddressLabel.HasError = string.IsNullOrWhiteSpace (viewModel.Address.Address);
			// Type index 0 fails validation without flagging any label.
			hasError |= viewModel.SelectedTypeIndex == 0;

			// Tax number is required only while its field is shown.
			if (viewModel.TaxNumberVisible) {
				hasError |= TaxNumberEntry.HasError = string.IsNullOrWhiteSpace (viewModel.Address.TaxNumber);
			}

			return !hasError;
		}
	}
}
