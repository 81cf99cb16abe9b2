/*
 * Backs the search-result page. It pages through ads returned by AdManager for a fixed origin and
 * destination, optionally for one chosen date, and groups them into day headers in
 * CarOffersGrouped. Changing the date, toggling UseSurroundings, or pulling to refresh resets to
 * page 0 through ResetOfferList. LoadMore requests the next page and appends it. ResetList is the
 * single path that fetches data, rebuilds the groups, and sets the alert and promoted-offer
 * buttons. The currentPage and maxPage fields carry paging state between these calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Vernacular;
using Xamarin.Forms;

namespace Dallelin
{
    public class FindCarResultViewModel : BaseViewModel
    {
        /// <summary>
        /// Shared request object that ResetList mutates in place, setting the date and page before
        /// each search.
        /// </summary>
        private readonly SendSearchMessage basicSearchParameters;
        /// <summary>
        /// Zero-based index of the last page requested; maxPage is the page count taken from the
        /// latest response.
        /// </summary>
        private int currentPage;
        private int maxPage;
        private bool _UseSurroundings;
        private DateTime _CurrentDate;
        private bool isLoadingMore;
        private bool isPullRefreshing;
        private bool newAlertButtonVisible;
        private bool newAlertButtonVisibleReal;
        private bool otherNonPromotedOffersButtonVisible;
        private string otherNonPromotedOffersButtonText = "";

        public FindCarResultViewModel(INavigation navigation, ErrorHandler handler, SendSearchMessage bsParameters, DateTime? enteredDate)
        {
            this.navigation = navigation;
            errorHandler = handler;
            basicSearchParameters = bsParameters;
            _UseSurroundings = false;
            EarlierCommand = new Command(() =>
                {
                    // Moving back is refused once the search date is no longer later than the
                    // current moment.
                    if (CarSearchCurrentDate > DateTime.Now)
                    {
                        CarSearchCurrentDate = CarSearchCurrentDate.AddDays(-1);
                    }
                });
            LaterCommand = new Command(() =>
                {
                    CarSearchCurrentDate = CarSearchCurrentDate.AddDays(1);
                });
            NewAlertCommand = new Command(async () =>
                {
                    Alert alert = new Alert();
                    alert.Params.From = basicSearchParameters.From;
                    alert.Params.To = basicSearchParameters.To;
                    // The alert carries a date only when the page was opened with one; otherwise
                    // the alert is left without a date.
                    if (enteredDate.HasValue)
                    {
                        alert.Params.Date = CarSearchCurrentDate;
                    }
                    await navigation.PushAsync(new NewAlertPage(alert));
                });
            FromCity = basicSearchParameters.From;
            ToCity = basicSearchParameters.To;
            FromToDisplay = GUIHelperTools.GetFromToFormattedString(FromCity, ToCity);
            OnPropertyChanged("FromCity");
            OnPropertyChanged("ToCity");
            OnPropertyChanged("FromToDisplay");
            PullRefreshCommand = new Command(async () =>
                {
                    await PullToRefresh();
                });
            // The backing field is written directly so that the CarSearchCurrentDate setter does
            // not start a reload of its own; a single reload is started at the end of the
            // constructor. In no-date mode the field keeps its default value, and ResetList never
            // sends it.
            if (!enteredDate.HasValue)
            {
                NoDateMode = true;
            }
            else
            {
                _CurrentDate = enteredDate.Value;
                NoDateMode = false;
            }
            OnPropertyChanged("NoDateMode");
            // The page header is hidden only when there is neither a date nor a city to display.
            NoHeader = NoDateMode && string.IsNullOrEmpty(FromCity) && string.IsNullOrEmpty(ToCity);
            OnPropertyChanged("NoHeader");
            // Alerts can be offered only when both the origin and the destination are given.
            NewAlertButtonVisible = !string.IsNullOrEmpty(bsParameters.From) && !string.IsNullOrEmpty(bsParameters.To);
            // The first load is started but not awaited, so the constructor returns before any
            // results arrive.
            Common.TaskExtensions.Forget(ResetOfferList());
        }

        public bool NoDateMode { get; set; }
        public bool NoHeader { get; set; }

        private async Task<bool> ResetOfferList()
        {
            currentPage = 0;
            maxPage = 0;
            return await ResetList(true);
        }

        public async Task<bool> LoadMore()
        {
            // Pages are zero-based: once the last page (maxPage - 1) is loaded, nothing is
            // requested and true is still returned.
            if (currentPage < maxPage - 1)
            {
                currentPage++;
                return await ResetList(false);
            }
            return true;
        }

        /// <summary>
        /// Parameter reset is true to rebuild from scratch and false to append the current page.
        /// Any exception is logged and reported, and the method still returns true.
        /// </summary>
        private async Task<bool> ResetList(bool reset)
        {
            // During a pull-to-refresh the refresh indicator is already visible, so the other
            // spinners are not turned on.
            if (!IsPullRefreshing)
            {
                if (reset)
                    IsLoading = true;
                else
                    IsLoadingMore = true;
            }
            try
            {
                if (!NoDateMode)
                {
                    basicSearchParameters.SetDate(CarSearchCurrentDate);
                }
                basicSearchParameters.PageExact = currentPage;
                List<CarOfferStacked> offers = new List<CarOfferStacked>();
                SearchServerResponse response = await AdManager.Instance.SearchForAds(basicSearchParameters);
                offers.AddRange(response.Exacts.Data);
                int untrackedCount = 0;
                // When appending, the untracked count is read before any new offers are added, so
                // that the code can tell whether a dated header already exists to continue.
                if (reset || CarOffersGrouped == null)
                {
                    CarOffersGrouped = new OffersGroupedClass();
                }
                else
                {
                    untrackedCount = CarOffersGrouped.UntrackedCount;
                }
                // The tracked section is added only on a reset, and it is added even if it holds
                // no offers.
                if (response.Tracked != null && reset)
                {
                    FindCarListHeader trackedHeader = new FindCarListHeader() { Caption = Catalog.GetString("Tracked offers"), IsTracked = true };
                    CarOffersGrouped.Add(trackedHeader);
                    trackedHeader.AddRange(response.Tracked.Data);
                }
                if (offers.Count > 0)
                {
                    DateTime lastDate;
                    FindCarListHeader header;
                    // On an append, the first new offers continue the last existing header, so one
                    // day split across two pages stays in a single section.
                    if (untrackedCount > 0)
                    {
                        header = CarOffersGrouped.Last();
                        lastDate = header.MyDate;
                    }
                    else
                    {
                        // Assumes that every returned offer has a departure time, because .Value
                        // would throw otherwise.
                        lastDate = offers.First().Departure.DateTime.Value;
                        header = CarOffersGrouped.AddHeader(lastDate);
                    }
                    foreach (CarOfferStacked ad in offers)
                    {
                        // A new header starts whenever the day-of-month of an offer's departure
                        // differs from that of the current header. This groups correctly only if
                        // the server returns offers in date order.
                        if (ad.Departure.DateTime.Value.Day != lastDate.Day)
                        {
                            lastDate = ad.Departure.DateTime.Value;
                            header = CarOffersGrouped.AddHeader(lastDate);
                        }
                        header.Add(ad);
                    }
                    // Every caption is refreshed because the counts changed, including the tracked
                    // header, whose initial caption had no count.
                    foreach (FindCarListHeader h in CarOffersGrouped)
                    {
                        h.SetDateCaption();
                    }
                    // Wrapping the headers in a new instance means the CarOffersGrouped change
                    // raised below hands bindings a different object.
                    CarOffersGrouped = new OffersGroupedClass(CarOffersGrouped.ToList());
                }
                // With surroundings turned on, the page count follows the surroundings total;
                // otherwise it follows the exact matches. If it yields 3, pages 0, 1 and 2 can be
                // loaded.
                if (!UseSurroundings || response.Surroundings == null)
                {
                    maxPage = GUIHelperTools.SearchResultCountToPageCount(response.Exacts.Count);
                }
                else
                {
                    maxPage = GUIHelperTools.SearchResultCountToPageCount(response.Surroundings.Count);
                }
                bool isLastPage = currentPage >= maxPage - 1;
                // The standalone alert button is shown only when alerts are allowed and there are
                // no offers at all.
                NewAlertButtonVisibleReal = NewAlertButtonVisible && CarOffersGrouped.TotalCount == 0;
                // Otherwise, on the last page, the alert button is appended as its own section
                // holding one placeholder offer that only carries the command.
                if (!NewAlertButtonVisibleReal && NewAlertButtonVisible && isLastPage)
                {
                    FindCarListHeader alertHeader = new FindCarListHeader() { IsNewAlertButton = true };
                    alertHeader.SetDateCaption();
                    CarOffersGrouped.Add(alertHeader);
                    alertHeader.Add(new CarOfferStacked()
                    {
                        NewAlertButtonOnly = true,
                        NewAlertCommand = NewAlertCommand,
                        Departure = new CarOfferWayPoint() { City = "", DateTime = DateTime.Now, ID = 0 },
                        Arrival = new CarOfferWayPoint() { City = "", DateTime = DateTime.Now, ID = 0 },
                        DriverUserName = "",
                        DriverFeature = UserFeature.None,
                        Currency = "",
                        Fee = ""
                    });
                }
                int promotedCount = CarOffersGrouped.AllOffers.Count(x => x.IsPromoted);
                // The jump button appears only with more than 6 promoted offers. A reset hides it
                // first; on load-more it is updated only if it is already visible, so paging never
                // brings it back.
                if (reset)
                {
                    OtherNonPromotedOffersButtonVisible = false;
                }
                if (promotedCount > 6)
                {
                    // Example: with 8 promoted offers out of 20, nonPromotedCount is 12, and the
                    // button points at the first non-promoted offer.
                    int nonPromotedCount = CarOffersGrouped.TotalCount - promotedCount;
                    FirstNonPromotedItem = CarOffersGrouped.AllOffers.FirstOrDefault(x => !x.IsPromoted);
                    bool showButton = FirstNonPromotedItem != null;
                    if (!reset && !OtherNonPromotedOffersButtonVisible)
                    {
                        showButton = false;
                    }
                    if (showButton)
                    {
                        OtherNonPromotedOffersButtonVisible = showButton;
                        // The localized text is upper-cased after the count is inserted.
                        OtherNonPromotedOffersButtonText = Catalog.Format(Catalog.GetString("Other {0} non-promoted ads"), nonPromotedCount).ToUpper();
                    }
                }
                OnPropertyChanged("CarOffersGrouped");
                OnPropertyChanged("ShowList");
                OnPropertyChanged("ShowEmptyLabel");
            }
            catch (Exception ex)
            {
                Logger.LogServerResponse<DefaultLogFilter>(ex, "ResetList", 371);
                Common.TaskExtensions.Forget(errorHandler(GUIHelperTools.GetServerErrorString(ex)));
            }
            // Both flags are cleared on success and on failure, so the spinners never stay on.
            IsLoading = false;
            IsLoadingMore = false;
            return true;
        }

        public OffersGroupedClass CarOffersGrouped { get; private set; }

        /// <summary>
        /// Setting the same value does nothing. A real change restarts from page 0, because the
        /// page count depends on this flag.
        /// </summary>
        public bool UseSurroundings
        {
            get { return _UseSurroundings; }
            set
            {
                if (_UseSurroundings != value)
                {
                    _UseSurroundings = value;
                    OnPropertyChanged("UseSurroundings");
                    Common.TaskExtensions.Forget(ResetOfferList());
                }
            }
        }

        public ICommand EarlierCommand { get; private set; }
        public ICommand LaterCommand { get; private set; }

        /// <summary>
        /// Only EarlierCommand and LaterCommand can change the date from outside. Each actual
        /// change reloads from page 0.
        /// </summary>
        public DateTime CarSearchCurrentDate
        {
            get { return _CurrentDate; }
            private set
            {
                if (_CurrentDate != value)
                {
                    _CurrentDate = value;
                    OnPropertyChanged("CarSearchCurrentDate");
                    Common.TaskExtensions.Forget(ResetOfferList());
                }
            }
        }

        public string FromCity { get; set; }
        public string ToCity { get; set; }
        public string FromToDisplay { get; set; }
        public CarOffer FirstNonPromotedItem { get; private set; }

        public bool IsLoadingMore
        {
            get { return isLoadingMore; }
            set
            {
                isLoadingMore = value;
                OnPropertyChanged("IsLoadingMore");
                OnPropertyChanged("ShowList");
                OnPropertyChanged("ShowEmptyLabel");
            }
        }

        /// <summary>
        /// The flag is raised around the reload so that ResetList leaves IsLoading alone, then it
        /// is lowered once the reload finishes.
        /// </summary>
        protected virtual async Task PullToRefresh()
        {
            if (App.RefreshManager != null)
            {
                App.RefreshManager.ResetRefreshTimer(this);
            }
            IsPullRefreshing = true;
            await ResetOfferList();
            IsPullRefreshing = false;
        }

        public ICommand PullRefreshCommand { get; private set; }
        public ICommand NewAlertCommand { get; private set; }

        public bool IsPullRefreshing
        {
            get { return isPullRefreshing; }
            set
            {
                isPullRefreshing = value;
                OnPropertyChanged("IsPullRefreshing");
                OnPropertyChanged("ShowList");
                OnPropertyChanged("ShowEmptyLabel");
            }
        }

        public bool NewAlertButtonVisible
        {
            get { return newAlertButtonVisible; }
            set
            {
                newAlertButtonVisible = value;
                OnPropertyChanged("NewAlertButtonVisible");
            }
        }

        public bool NewAlertButtonVisibleReal
        {
            get { return newAlertButtonVisibleReal; }
            set
            {
                newAlertButtonVisibleReal = value;
                OnPropertyChanged("NewAlertButtonVisibleReal");
            }
        }

        public string OtherNonPromotedOffersButtonText
        {
            get { return otherNonPromotedOffersButtonText; }
            set
            {
                otherNonPromotedOffersButtonText = value;
                OnPropertyChanged("OtherNonPromotedOffersButtonText");
            }
        }

        public bool OtherNonPromotedOffersButtonVisible
        {
            get { return otherNonPromotedOffersButtonVisible; }
            set
            {
                otherNonPromotedOffersButtonVisible = value;
                OnPropertyChanged("OtherNonPromotedOffersButtonVisible");
            }
        }

        /// <summary>
        /// Counts offers rather than headers, so a present but empty tracked section still leaves
        /// the empty label visible.
        /// </summary>
        public bool ShowEmptyLabel
        {
            get
            {
                if (IsLoading)
                    return false;
                return CarOffersGrouped == null || CarOffersGrouped.TotalCount == 0;
            }
        }

        /// <summary>
        /// Counts headers, so the list stays visible while a section exists even with no offers.
        /// Before the first load finishes, a null collection also counts as visible.
        /// </summary>
        public bool ShowList
        {
            get
            {
                return !IsLoading && (CarOffersGrouped == null || CarOffersGrouped.Count != 0);
            }
        }

        /// <summary>
        /// Both derived visibility properties depend on IsLoading, so their changes are raised here
        /// too.
        /// </summary>
        public override bool IsLoading
        {
            get { return base.IsLoading; }
            set
            {
                base.IsLoading = value;
                OnPropertyChanged("ShowList");
                OnPropertyChanged("ShowEmptyLabel");
            }
        }
    }
}
