/*
 * Builds the reservation screen by handing the offer, loader, driver, phone, navigation, the
 * page's error handler and its Validate check to a ReservationViewModel. It binds the page to that
 * view model and then loads the XAML.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ReservationPage : DallelinPage
	{
		ReservationViewModel viewModel;

		public ReservationPage(IPageLoader loader, CarOfferWithDetails offer, User driverUser, string phone)
		{
			this.viewModel = new ReservationViewModel(offer, 
			                                          loader, 
			                                          driverUser, 
			                                          phone, 
			                                          Navigation,
			                                          this.ErrorReturned,
			                                          this.Validate);

			this.BindingContext = this.viewModel;

			InitializeComponent();
		}

		bool Validate()
		{
			bool invalid = false;

			if (viewModel.Type == ReservationViewModel.PageType.CashOrCardNowOrLater)
			{
				// SelectedIndex is -1 when nothing is picked, so index 0 also fails here. The
				// picker is checked only for the cash-or-card page type.
				invalid |= PaymentPicker.SelectedIndex < 1;
			}
				
			return !invalid;
		}
	}
}
