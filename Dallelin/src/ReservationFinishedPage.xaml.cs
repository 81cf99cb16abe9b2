/*
 * Shows a reservation-complete page for a car offer with the back button hidden, so leaving goes
 * through the Finish toolbar item and the view model.
 */
using Xamarin.Forms;
using Vernacular;
using Common;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ReservationFinishedPage : DallelinPage
	{
		private ReservationFinishedViewModel ViewModel => BindingContext as ReservationFinishedViewModel;

		public ReservationFinishedPage(CarOffer offer)
		{
			BindingContext = new ReservationFinishedViewModel(offer, Navigation, ErrorReturned);
			InitializeComponent();

			NavigationPage.SetHasBackButton(this, false);

			ToolbarItems.Add(new ToolbarItem(Catalog.GetString("Finish"), null, () =>
			{
				// The toolbar action is synchronous, so FinishAsync's task is handed to Forget
				// instead of being awaited.
				ViewModel.FinishAsync().Forget();
			}));
		}
	}
}
