/*
 * Code-behind for a page listing pending car ads, bound to a view model that gets this page's
 * error display, navigation and loader. Handlers pass refresh and load-more to the view model and
 * cancel an ad from a row's menu.
 */
namespace Dallelin
{
	using System;
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PendingAdsPage : DallelinPage
	{
		private PendingAdsViewModel viewModel;

		public PendingAdsPage(IPageLoader loader)
		{
			viewModel = new PendingAdsViewModel(new ErrorHandler(this.ErrorReturned), this.Navigation, loader);
			this.BindingContext = viewModel;
			InitializeComponent();
		}

		public void Refresh(RefreshManager sender)
		{
			this.viewModel.Refresh(sender, true);
		}

		public async void OnDelete(object sender, EventArgs e)
		{
			// The menu item's binding context is its row's CarOfferWithDetails.
			var id = (sender as MenuItem).BindingContext as CarOfferWithDetails;

			try
			{
				await AdManager.Instance.CancelAd(id.CarOfferID);
			}
			catch (Exception exc1)
			{
				Logger.LogServerResponse<DefaultLogFilter>(exc1);
				this.ErrorReturned(exc1.Message);
			}
		}

		public async void OnLoadMore(object sender, EventArgs args)
		{
			await this.viewModel.LoadMore();
		}

		/// <summary>
		/// Clearing the selection leaves no row highlighted after a tap.
		/// </summary>
		public void OnItemTapped(object sender, ItemTappedEventArgs args)
		{
			(sender as ListView).SelectedItem = null;
		}

		public void OnAppearingUntabbed()
		{
			this.mainListView.RefreshGUIHack();
		}
	}
}
