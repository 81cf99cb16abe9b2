/*
 * Shows a Xamarin.Forms list of ads bound to a SingleAdsViewModel, which receives the page's error
 * handler, navigation and loader. List events cancel an ad, load more rows, or prepare an ad's
 * details before opening a details page.
 */
using Common;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
	public partial class SingleAdsPage : DallelinPage
	{
		SingleAdsViewModel viewModel;

		public SingleAdsPage(IPageLoader data)
		{
            // The view model is built and bound before InitializeComponent, so the XAML bindings
            // find it when they are created.
            this.viewModel = new SingleAdsViewModel(this.ErrorReturned, Navigation, data);
			BindingContext = viewModel;
			InitializeComponent();
		}

		public void Refresh(RefreshManager sender)
		{
			viewModel.Refresh(sender, true);
		}

		public async void OnDelete(object sender, EventArgs e)
		{
			var menuItem = sender as MenuItem;
            var ad = menuItem.BindingContext as CarOfferWithDetails;
            try
            {
                await AdManager.Instance.CancelAd(ad.CarOfferID);
            }
            catch (Exception ex)
            {
                Logger.LogServerResponse<DefaultLogFilter>(ex, nameof(OnDelete), 32);
                // The error display is started without being awaited.
                ErrorReturned(ex.Message).Forget();
            }
		}

		public async void OnLoadMore(object sender, EventArgs args)
		{
            await viewModel.LoadMore();
		}

		public async void OnItemTapped(object sender, ItemTappedEventArgs args)
		{
			var ad = args.Item as CarOfferWithDetails;
			viewModel.IsLoading = true;
			var loader = new AdDetailsPageLoader();
			// Details are fetched before navigating, so the details page only opens with prepared
			// data.
			var res = await loader.PrepareData(ad.CarOfferID);
			if (!res.OK)
			{
				await ErrorReturned(res.ErrorMessage);
			}
			else
			{
				await Navigation.PushAsync(new AdDetailsPage(loader, false));
			}
			// Loading is cleared and the row deselected after either outcome, so no row stays
			// highlighted.
			viewModel.IsLoading = false;
			(sender as ListView).SelectedItem = null;
		}

		public void OnAppearingUntabbed()
		{
			mainListView.RefreshGUIHack();
		}
	}
}
