/*
 * Code-behind for a page listing upcoming ads, bound to a view model built with the page's error
 * callback and navigation. Row handlers raise the view model's IsLoading around asynchronous work,
 * either cancelling an ad or fetching ad details before pushing a details page.
 */
using System;
using Xamarin.Forms;
using Common;

namespace Dallelin
{
    public partial class UpcomingAdsPage : DallelinPage
    {
        private UpcomingAdsViewModel viewModel;

        public UpcomingAdsPage(IPageLoader loader)
        {
            viewModel = new UpcomingAdsViewModel(new ErrorHandler(ErrorReturned), Navigation, loader);
            BindingContext = viewModel;
            // BindingContext is assigned before InitializeComponent, so the XAML bindings already
            // see the view model.
            InitializeComponent();
        }

        public void Refresh(RefreshManager sender)
        {
            viewModel.Refresh(sender, true);
        }

        public async void OnDelete(object sender, EventArgs e)
        {
            UpcomingAdElement ad = ((MenuItem)sender).BindingContext as UpcomingAdElement;
            viewModel.IsLoading = true;
            try
            {
                await AdManager.Instance.CancelAd(ad.CarOfferID);
            }
            catch (Exception ex)
            {
                Logger.LogServerResponse<DefaultLogFilter>(ex, "OnDelete", 31);
                ErrorReturned(ex.Message).Forget();
            }
            // This runs whether or not the cancel threw, so a failure still clears the loading
            // state.
            viewModel.IsLoading = false;
        }

        public async void OnItemTapped(object sender, ItemTappedEventArgs args)
        {
            UpcomingAdElement offer = args.Item as UpcomingAdElement;
            viewModel.IsLoading = true;
            AdDetailsPageLoader loader = new AdDetailsPageLoader();
            // If fetching fails, the error is shown and no page is pushed; on success the same
            // prepared loader goes to AdDetailsPage.
            IPageData data = await loader.PrepareData(offer.CarOfferID);
            if (!data.OK)
            {
                await ErrorReturned(data.ErrorMessage);
            }
            else
            {
                await Navigation.PushAsync(new AdDetailsPage(loader, offer.IsRegular));
            }
            // After either branch, loading ends and the tapped row is deselected.
            viewModel.IsLoading = false;
            (sender as ListView).SelectedItem = null;
        }

        public void OnAppearingUntabbed()
        {
            mainListView.RefreshGUIHack();
        }
    }
}
