/*
 * Shows the results of a car offer search and opens a detail view for a tapped offer. The
 * constructor builds the view model from the search parameters and date, then loads the page. It
 * also watches list scrolling so the "other offers" button hides once a non-promoted offer appears
 * or the jump button is used. A tap first prepares data through a loader and pushes a page only if
 * loading succeeded; failures go to ErrorReturned and exceptions to crash tracking.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
	public partial class FindCarResultPage : DallelinPage
	{
        FindCarResultViewModel viewModel;

        public FindCarResultPage (SendSearchMessage basicSearchParameters, DateTime? enteredDate)
		{									
            viewModel = new FindCarResultViewModel(Navigation, ErrorReturned, basicSearchParameters, enteredDate);
            
            // Set before InitializeComponent so the XAML bindings already find the view model
            // while the page is built.
            BindingContext = viewModel;
            InitializeComponent ();
            
            // MainList exists only after InitializeComponent, so the handler must be attached
            // after it.
            MainList.ItemAppearing += MainList_ItemAppearing;
        }

        void MainList_ItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // The flag is checked first, so the type test runs only while the button is still
            // shown; this page never turns the flag back on.
            if (viewModel.OtherNonPromotedOffersButtonVisible)
            {
                if (e.Item is CarOffer && !((CarOffer)e.Item).IsPromoted)
                {
                    viewModel.OtherNonPromotedOffersButtonVisible = false;
                }
            }
        }

        public async void OnLoadMore(object sender, EventArgs args)
        {
            await viewModel.LoadMore();
        }

        public async void OnItemTapped(object sender, ItemTappedEventArgs args)
        {
            (sender as ListView).SelectedItem = null;            

            if (args.Item is CarOfferStacked)
            {                
                CarOfferStacked c = args.Item as CarOfferStacked; 
                int carofferId = c.CarOfferID;
                try
                {
                    viewModel.IsLoading = true;
                    List<CarOfferStacked> allOffers = viewModel.CarOffersGrouped.AllOffers;
                    // Position of the tapped offer in the full list, handed on so the next page
                    // can start there; IndexOf gives -1 if it is absent.
                    int foundIndex = allOffers.IndexOf(c);
               
                    // Offers with more fees open a selector page instead of the details page.
                    if (c.HasMoreFees())
                    {
                        StackedCarOfferSelectorPageLoader stackedLoader = new StackedCarOfferSelectorPageLoader();
                        IPageData stackLoaded = await stackedLoader.PrepareData(carofferId, c.Departure.City, c.Arrival.City, c.DriverUserName, foundIndex, allOffers);
                        if (!stackLoaded.OK)
                        {
                            await ErrorReturned(stackLoaded.ErrorMessage);
                        }
                        else
                        {
                            await Navigation.PushAsync(new StackedCarOfferSelectorPage(stackedLoader));
                        }
                    }
                    else
                    {
                        CarOfferDetailsPageLoader loader = new CarOfferDetailsPageLoader();
                        IPageData loaded = await loader.PrepareData(carofferId, c.DriverUserName, false);
                        if (!loaded.OK)
                        {
                            await ErrorReturned(loaded.ErrorMessage);
                        }
                        else if (LocalSettingsManager.Instance.GlobalSettings.ReservationViewPagerEnabled)
                            await Navigation.PushAsync(new CarOfferDetailsCarouselPage(loader, foundIndex, allOffers, -1));
                        else
                            await Navigation.PushAsync(new ReservationDetailsPage(true, loader));
                    }

                } catch (Exception ex) 
                {
                    Dictionary<string, string> crashVars = new Dictionary<string, string> {
                                                               { "carofferid" , carofferId.ToString() }                                                               
                                };
                    CrashTracking.HandleCrashWithReport(ex, crashVars);
                }
                // Runs after both success and a caught exception, since the catch does not
                // rethrow.
                viewModel.IsLoading = false;
            }
        }

        public void OnJumpToOtherClicked(object sender, EventArgs e)
        {
            // Does nothing when there is no non-promoted offer to jump to.
            if (viewModel.FirstNonPromotedItem != null)
            {
                MainList.ScrollTo(viewModel.FirstNonPromotedItem, ScrollToPosition.Start, true);
                viewModel.OtherNonPromotedOffersButtonVisible = false;
            }
        }        
    }
}
