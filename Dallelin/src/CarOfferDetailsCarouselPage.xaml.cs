/*
 * Shows a swipeable carousel of detail pages for one group of car offers and loads the pages
 * lazily around the page in view. The constructor adds the starting page and then requests its
 * neighbours. Each change of SelectedPageIndex maps the shown page back to its group index and
 * loads one missing neighbour. CreateAndLoadPage prepares an offer's data, and LoadPage then
 * inserts the view model beside the page it was requested from. OfferToPageDictionary and
 * CarOfferPages are changed together under a lock on CarouselPageAsyncLocker.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using PCLStorage;
using Common;
using CarouselView.FormsPlugin.Abstractions;
using Vernacular;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CarOfferDetailsCarouselPage : DallelinPage
    {
        List<CarOfferStacked> CarOfferGroup;
        int SelectedStackedCarOfferId;
        int SelectedStackedIndex;
        /// <summary>
        /// Maps a group index to its page's view model; Add throws on a duplicate key, so each
        /// index may be added only once.
        /// </summary>
        Dictionary<int,ReservationDetailsViewModel> OfferToPageDictionary = new Dictionary<int,ReservationDetailsViewModel>();
        /// <summary>
        /// An index is recorded here before its data is awaited, so a second request for the same
        /// index made meanwhile is skipped.
        /// </summary>
        List<int> CarOfferGroupIndicesLoadedOrLoading = new List<int>();
        string CarouselPageAsyncLocker = "";

        public bool OverlayVisible { get; set; }

        private int selectedPageIndex;
        public int SelectedPageIndex { 
            get { 
                return selectedPageIndex; 
            } 
            set {
                if (selectedPageIndex != value)
                {
                    selectedPageIndex = value;
                    // Started without awaiting, and only when the index actually changes.
                    CheckNeighboursLoaded(selectedPageIndex).Forget();
                }
            }
        }

        public SmartCollection<ReservationDetailsViewModel> CarOfferPages { get; set; } = new SmartCollection<ReservationDetailsViewModel>();

        public CarOfferDetailsCarouselPage(IPageLoader firstPageLoader, int offerIndexInGroup, List<CarOfferStacked> myOffersGroup, int selectedStackedCarofferId)
        {
            this.BindingContext = this;

            this.CarOfferGroup = myOffersGroup;
            this.SelectedStackedCarOfferId = selectedStackedCarofferId;
            // Set to -1 when no stacked offer id is given, so no group index matches it in
            // CreateAndLoadPage.
            this.SelectedStackedIndex = selectedStackedCarofferId > 0 ? offerIndexInGroup : -1;
            // With neighbour offset 0 the first page is keyed at offerIndexInGroup and appended to
            // the still-empty collection.
            LoadPage(firstPageLoader, offerIndexInGroup, 0);
            // The field already starts at 0, so this assignment does not trigger the neighbour
            // check.
            SelectedPageIndex = 0;

            // The overlay stays visible until the button handler below saves the setting.
            OverlayVisible = !DependencyService.Get<IPreferencesProvider>().LoadSettingBool("dallelin_settings_carofferdetails_overlay_shown", false);
            this.OnPropertyChanged("OverlayVisible");

            InitializeComponent();

            CheckAndLoadNeighbours(offerIndexInGroup).Forget();
        }

        private void DallelinButton_Clicked(object sender, EventArgs e)
        {
            DependencyService.Get<IPreferencesProvider>().SaveSettingBool("dallelin_settings_carofferdetails_overlay_shown",true);
            OverlayVisible = false;
            this.OnPropertyChanged("OverlayVisible");
        }

        private async Task CheckAndLoadNeighbours(int position)
        {
            // A group with fewer than two offers has no neighbour for position 0. Otherwise the
            // previous and/or next index is loaded one after the other; at position 2 of five
            // offers, index 1 loads and then index 3.
            if (position == 0 && CarOfferGroup.Count < 2)
                return;
            if (position == 0)
            {
                await CreateAndLoadPage(0, 1);
            }
            else if (position == CarOfferGroup.Count - 1)
            {
                await CreateAndLoadPage(position, -1);
            }
            else
            {
                await CreateAndLoadPage(position, -1);
                await CreateAndLoadPage(position, 1);
            }
        }

        private async Task CheckNeighboursLoaded(int carouselpageindex)
        {
            int index = -1;
            int neighbourToLoad = 0;

            lock (CarouselPageAsyncLocker)
            {
                var pageToWorkWith = CarOfferPages[carouselpageindex];

                // Reverse lookup from view model to group index; index stays -1 if the page is not
                // found.
                foreach (var x in OfferToPageDictionary)
                {
                    if (x.Value == pageToWorkWith)
                    {
                        index = x.Key;
                    }
                }
                if (index > -1)
                {
                    if (index > 0 && !OfferToPageDictionary.ContainsKey(index - 1))
                    {
                        neighbourToLoad = -1;
                    }
                    // When both neighbours are missing, 1 overrides -1, so only the next index
                    // loads now. For example, index 3 with neither 2 nor 4 loaded loads 4.
                    if (index < CarOfferGroup.Count - 1 && !OfferToPageDictionary.ContainsKey(index + 1))
                    {
                        neighbourToLoad = 1;
                    }
                }
            }

            if (neighbourToLoad != 0)
                await CreateAndLoadPage(index, neighbourToLoad);
            
        }

        private async Task CreateAndLoadPage(int index, int forwardOrBackwardNeighbour)
        {
            var indexToLoad = index + forwardOrBackwardNeighbour;
            if (!CarOfferGroupIndicesLoadedOrLoading.Contains(indexToLoad))
            {
                CarOfferGroupIndicesLoadedOrLoading.Add(indexToLoad);
                var car = CarOfferGroup[indexToLoad];
                // The stacked offer id replaces the car's own id only for the originally selected
                // group index.
                var id = this.SelectedStackedIndex == indexToLoad ? this.SelectedStackedCarOfferId : car.CarOfferID;
                var loader = new CarOfferDetailsPageLoader();
                var prepareresult = await loader.PrepareData(id, car.DriverUserName, isReservation:false);
                // If preparation fails, the index stays recorded as loading and is not requested
                // again.
                if (prepareresult.OK)
                {
                    LoadPage(loader, index, forwardOrBackwardNeighbour);
                }
            }
        }

        private void LoadPage(IPageLoader pageLoader, int indexOfOriginalCaroffer, int forwardOrBackwardNeighbour)
        {
            var vm = new ReservationDetailsViewModel(this.Navigation, new ErrorHandler(this.ErrorReturned), pageLoader);

            lock (this.CarouselPageAsyncLocker)
            {
                OfferToPageDictionary.Add(indexOfOriginalCaroffer + forwardOrBackwardNeighbour, vm);
                if (CarOfferPages.Count == 0)
                {
                    CarOfferPages.Add(vm);
                }
                else
                {
                    // The source page must already be registered. A backward neighbour is inserted
                    // at the source's position and pushes it one slot right; a forward neighbour
                    // goes directly after it.
                    var originalPage = OfferToPageDictionary[indexOfOriginalCaroffer];
                    var pos = CarOfferPages.IndexOf(originalPage);
                    var offset = forwardOrBackwardNeighbour > 0 ? 1 : 0;
                    CarOfferPages.Insert(pos + offset, vm);
                }
            }
        }

        public void PictoHelpNeededHandler(object src, string s)
        {
            this.DisplayAlert(Catalog.GetString("Help"), s, Catalog.GetString("OK"));  
        }


        public async void OnLinkClicked(object sender, string s)
        {
            // Acts on the page in view, with IsLoading2 set while the message is sent.
            var currentpage = CarOfferPages[SelectedPageIndex];
            currentpage.IsLoading2 = true;

            await currentpage.TrySendMessage();
            currentpage.IsLoading2 = false;
        }
    }
}
