/*
 * Shows the result page after a driver publishes or modifies a carpool ad, and offers follow-up
 * actions: finish, plan a return trip, buy premium, share on Facebook, add a calendar event and
 * highlight the ad. The constructor reads the server reply and the shared ad model and sets every
 * visible flag and text. It then wires the commands and starts calendar, analytics and tracking
 * refreshes without waiting for them. Finish, return trip and buy premium each run DoFinish first,
 * so a requested calendar event is created before navigation. The tracking row is computed twice,
 * once after the app-wide refresh at startup and again on every later Refresh call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using System.Windows.Input;
using Newtonsoft.Json;

using Common;
using System.Threading.Tasks;
using Plugin.Media;
using Plugin.Media.Abstractions;
using ImageCircle.Forms.Plugin.Abstractions;
using System.Net.Http;
using PCLStorage;
using System.Text;
using Vernacular;

namespace Dallelin
{
    public class AdFinishedViewModel : BaseViewModel, IRefreshable
    {
        public string StringOnAppearing;

        public ICommand ReturnTripCommand { private set; get; }
        public ICommand FinishCommand { private set; get; }
        public ICommand ShareOnFacebookCommand { private set; get; }
        public ICommand BuyPremiumCommand { private set; get; }
        public ICommand HighlightCommand { private set; get; }

        /// <summary>
        /// Server reply for the saved ad; its CarOfferId ties highlight, tracking and the share
        /// link to this ad.
        /// </summary>
        private CarOfferReturnMessage offerRet;
        /// <summary>
        /// Ad editor model shared with the previous page; the return-trip command mutates it in
        /// place before popping back.
        /// </summary>
        private NewAdViewModel newAd;
        /// <summary>
        /// Set only after a highlight request succeeds; it blocks any second highlight from this
        /// page.
        /// </summary>
        private bool _highlightSuccessful;
        private bool addToCalendar = false;
        /// <summary>
        /// Raises PropertyChanged only when the value actually changes; DoFinish reads it to decide
        /// whether to write a calendar event.
        /// </summary>
        public bool AddToCalendar {
            get {
                return addToCalendar;
            }
            set {
                if (value != addToCalendar) {
                    addToCalendar = value;
                    OnPropertyChanged("AddToCalendar");
                }
            }
        }
        public bool ShareOnFacebook { get; set; }
        /// <summary>
        /// Minutes before departure for the calendar reminder; CreateCalendarEventAsync multiplies
        /// it by 60, so the default 30 is passed as 1800.
        /// </summary>
        public int ReminderTime { get; set; }
        public string FinishText { set; get; }
        public string WarningText { set; get; }
        public string SharePositionButtonText { private set; get; }
        public bool PremiumButtonVisible { get; set; }
        public bool ReturnTripButtonVisible { get; set; }
        public bool TrackingVisible { get; private set; }

        public bool CalendarSupported { get; private set; }

        public bool HighlightVisible { private set; get; }
        public string HighlightText { get; private set; }
        public string HighlightButtonText { private set; get; }
        public string HighlightButton2Text { private set; get; }

        public AdFinishedViewModel(NewAdViewModel new_ad, ErrorHandler handler, INavigation nav, CarOfferReturnMessage retMsg, bool allowReturnTrip, bool isModification, Func<string, Task<bool>> highlightConfirmAction, Func<string, Task> okAction)
        {
            navigation = nav;
            errorHandler = handler;
            this.offerRet = retMsg;
            this.newAd = new_ad;

            ReminderTime = 30; // default value
            OnPropertyChanged("ReminderTime");

            // Premium is offered only when the ad was too expensive to publish; the same flag
            // later hides the tracking row.
            PremiumButtonVisible = offerRet.TooExpensive;
            OnPropertyChanged("PremiumButtonVisible");

            if (offerRet.TooExpensive)
            {
                var pendingResultText = Catalog.GetString("Your ad was too expensive and has been added to your pending ads. It will be visible to passengers if you order a premium account.");

                StringOnAppearing = pendingResultText;
            }
            // This assignment runs after the too-expensive branch, which gives StringOnAppearing
            // the pending notice rather than FinishText.
            FinishText = isModification ? Catalog.GetString("Your ad has been successfully modified") : Catalog.GetString("Your ad has been successfully published");
            OnPropertyChanged("FinishText");

            TrackingVisible = false;
            OnPropertyChanged("TrackingVisible");
            // The startDate argument is the ad's trip date; the shared text uses the departure
            // time from the server reply.
            ShareOnFacebookCommand = new Command(() => {
                PostOnFacebook(offerRet, newAd.TripDate);
            });

            // DoFinish runs outside the try because CreateCalendarEventAsync handles its own
            // errors; only navigation failures reach this catch.
            FinishCommand = new Command(async () => {
                await DoFinish();
                try
                {
                    // A modification returns to the navigation root, while a new ad switches the
                    // side menu to the driver's ads page.
                    if (isModification)
                        await navigation.PopToRootAsync();
                    else
                        await App.MenuNavigator.ExecuteMenuItem(SideMenu.DriverAdsHomePage);
                }
                catch (Exception ex)
                {
                    Logger.LogException<DefaultLogFilter>(ex);
                    errorHandler(GUIHelperTools.GetServerErrorString(ex)).Forget();
                }
            });

            // DoFinish runs before PrepareForReturnTrip, so the calendar event uses the outbound
            // trip date and not the one prepared for the return.
            ReturnTripCommand = new Command(async () => {
                await DoFinish();
                newAd.PrepareForReturnTrip();
                await navigation.PopAsync();
            });
            // Return trips are offered only for new ads that the caller allows.
            ReturnTripButtonVisible = allowReturnTrip && !isModification;
            OnPropertyChanged("ReturnTripButtonVisible");

            BuyPremiumCommand = new Command(async () => {
                await DoFinish();
                await navigation.PushAsync(new PremiumAccountPage());
            });

            // Starts false so the calendar option stays hidden until the asynchronous auth
            // callback answers; any status except Denied enables it.
            CalendarSupported = false;
            OnPropertyChanged("CalendarSupported");

            var calMan = LocalSettingsManager.Instance.Calendar;
            calMan.GetAuthStatus((a) =>
            {
                CalendarSupported = !(a == CalendarAuthStatus.Denied);
                OnPropertyChanged("CalendarSupported");
            });

            // Highlighting is offered only for new ads whose reply has highlight data and either a
            // positive credit balance or at least one free coupon.
            HighlightVisible = !isModification && retMsg.HighlightDataMessage != null &&
                               (retMsg.HighlightDataMessage.CurrentBalance > 0 ||
                                retMsg.HighlightDataMessage.FreeHighlightCount > 0);
            OnPropertyChanged("HighlightVisible");
            if (HighlightVisible)
            {
                var hl = Catalog.GetString("You can add your ad to top of the search results or highlight background colour in search result list.");
                hl = hl + "\n";
                // Free coupons take precedence in the text: with 2 coupons and 500 credits, only
                // the coupon count is shown.
                if (retMsg.HighlightDataMessage.FreeHighlightCount > 0)
                    hl = hl + Catalog.Format(Catalog.GetString("You have {0} free highlight coupon(s)."), retMsg.HighlightDataMessage.FreeHighlightCount);
                else
                    hl = hl + Catalog.Format(Catalog.GetString("Your credit balance is: {0} credit(s)"), retMsg.HighlightDataMessage.CurrentBalance);
                this.HighlightText = hl;
                OnPropertyChanged("HighlightText");

                // Labels for the two options: the pre-list cost (top of search) and the plain
                // highlight cost (background colour).
                this.HighlightButtonText = Catalog.Format(Catalog.GetString("Top of search ({0} credits)"), retMsg.HighlightDataMessage.Prelistandhighlightcost);
                this.HighlightButton2Text = Catalog.Format(Catalog.GetString("Background colour ({0} credits)"), retMsg.HighlightDataMessage.Highlightcost);

                // Created only when the highlight section is visible; otherwise HighlightCommand
                // stays null. The bool parameter goes straight to the server as the prelist flag.
                this.HighlightCommand = new Command<bool>(async (bool prelistAlso) =>
                {
                    if (_highlightSuccessful) // only allow one highlight
                        return;
                    if (await highlightConfirmAction(Catalog.GetString("Are you sure you would like to highlight this ad?")))
                    {
                        // If the user declines or the server call fails, the flag stays false and
                        // the section stays visible, so the user can try again.
                        if (await SendHighlightToServer(prelistAlso))
                        {
                            _highlightSuccessful = true;

                            await okAction(Catalog.GetString("Successful operation!"));

                            this.HighlightVisible = false;
                            OnPropertyChanged("HighlightVisible");
                        }
                    }
                });
            }
            if (!isModification)
            {
                SendAnalytics(retMsg);
            }

            // Fire-and-forget, so the constructor returns before the tracking fields are known;
            // they start hidden.
            RefreshStartup().Forget();
        }

        /// <summary>
        /// The result is captured by the callback; ret stays false unless the callback assigns
        /// true. CarOfferId.Value throws InvalidOperationException if the reply carries no id.
        /// </summary>
        private async Task<bool> SendHighlightToServer(bool prelist)
        {
            bool ret = false;
            await ServerRequest(false, async () =>
            {
                ret = await AdManager.Instance.SendAdHighlight(this.offerRet.CarOfferId.Value, prelist);
            });
            return ret;
        }

        /// <summary>
        /// Refresh hook from IRefreshable: it recomputes tracking visibility and button text from
        /// the current LocationManager state. Tracking needs a published (not too expensive) ad,
        /// tracking must be available, and the tracked offer must be this ad.
        /// </summary>
        public void Refresh(RefreshManager sender, bool silentOnError)
        {
            TrackingVisible = !PremiumButtonVisible && LocationManager.Instance.CanStartTracking && (LocationManager.Instance.TrackedCarOffer.CarOfferID == this.offerRet.CarOfferId);
            OnPropertyChanged("TrackingVisible");

            SharePositionButtonText = LocationManager.Instance.TrackingButtonText;
            OnPropertyChanged("SharePositionButtonText");
        }

        /// <summary>
        /// Awaits the app-wide refresh first, so LocationManager holds fresh state before the
        /// tracking fields are computed.
        /// </summary>
        async Task RefreshStartup()
        {
            await App.Instance.RefreshMain();

            {
                SharePositionButtonText = LocationManager.Instance.TrackingButtonText;
                OnPropertyChanged("SharePositionButtonText");

                TrackingVisible = !PremiumButtonVisible && LocationManager.Instance.CanStartTracking && (LocationManager.Instance.TrackedCarOffer.CarOfferID == this.offerRet.CarOfferId);
                OnPropertyChanged("TrackingVisible");
            }
            // The tracking-status subscription is registered only when tracking is visible at
            // startup.
            if (TrackingVisible)
                WRMessagingCenter.Subscribe<AdManager>(this, "TrackingStatusChangedEvent");
        }

        /// <summary>
        /// Sends a completed-ad event to Firebase and to Facebook; the Facebook set leaves out
        /// currency and the trip-detail flags. The fee stays 0 if offer.Fee cannot be converted to
        /// an int.
        /// </summary>
        void SendAnalytics(CarOfferReturnMessage offer)
        {
            var analyticsHandler = DependencyService.Get<IAnalyticsHandler>();
            var currencyrate = offer.Currency == AppCurrencies.CurrencyHungarian ? 1 : 300; // thats how it is set
            var daysmultiplier = newAd.RegularTrip ? 3 : 1; // regular trip has 3 dates for 2 weeks
            // Example: commission 10, Hungarian currency (rate 1), 3 free places and a regular
            // trip (multiplier 3) give 10 × 1 × 0.1 × 3 × 3 = 9, which is truncated to an int when
            // sent.
            var advfee = newAd.LastCommissionFee * currencyrate * 0.1f * newAd.FreePlaces * daysmultiplier;
            int amount = 0;
            try
            {
                amount = Convert.ToInt32(offer.Fee) * currencyrate;
            } catch (Exception ex) { }
            Dictionary<string, string> eventParams = new Dictionary<string, string>
            {
                {"advert_type", newAd.RegularTrip ? "regular" : "single"},
                {"currency", offer.Currency},
                {"origin_country", offer.Departure.CountryCode.ToLower()},
                {"destination_country", offer.Arrival.CountryCode.ToLower()},
                {"origin_city", offer.Departure.City},
                {"destination_city", offer.Arrival.City},
                {"origin_time", GUIHelperTools.GetTimeFormattedStringForAnalytics(offer.Departure)},
                {"destination_time", GUIHelperTools.GetTimeFormattedStringForAnalytics(offer.Arrival)},
                {"travel_detail_motorway", GUIHelperTools.GetBoolFormattedStringForAnalytics(newAd.Highway)},
                {"travel_detail_handpack", GUIHelperTools.GetBoolFormattedStringForAnalytics(newAd.SmallBagsOnly)},
                {"travel_detail_animal", GUIHelperTools.GetBoolFormattedStringForAnalytics(newAd.PetsAllowed)},
                {"travel_detail_babyseat", GUIHelperTools.GetBoolFormattedStringForAnalytics(newAd.InfantSeats)},
                {"travel_detail_bike", GUIHelperTools.GetBoolFormattedStringForAnalytics(newAd.BikeTransport)},
                {"travel_detail_comfort", GUIHelperTools.GetBoolFormattedStringForAnalytics(newAd.ComfortableSeats)},
                {"travel_detail_wifi", GUIHelperTools.GetBoolFormattedStringForAnalytics(newAd.Wifi)},
                {"travel_detail_mask", GUIHelperTools.GetBoolFormattedStringForAnalytics(newAd.MaskRequired)},
                {"free_places", newAd.FreePlaces.ToString()}
            };
            analyticsHandler.FirebaseCompletedAd(eventParams, amount, (int)advfee);
            Dictionary<string, string> eventParamsFB = new Dictionary<string, string>
            {
                {"advert_type", newAd.RegularTrip ? "regular" : "single"},
                {"origin_country", offer.Departure.CountryCode.ToLower()},
                {"destination_country", offer.Arrival.CountryCode.ToLower()},
                {"origin_city", offer.Departure.City},
                {"destination_city", offer.Arrival.City},
                {"origin_time", GUIHelperTools.GetTimeFormattedStringForAnalytics(offer.Departure)},
                {"destination_time", GUIHelperTools.GetTimeFormattedStringForAnalytics(offer.Arrival)},
                {"free_places", newAd.FreePlaces.ToString()}
            };
            analyticsHandler.FacebookCompletedAd(eventParamsFB, amount, (int) advfee);
        }
        /// <summary>
        /// For regular trips, returns the last selected weekday of the current week moved six weeks
        /// ahead; single trips return the trip date. Last() throws InvalidOperationException when
        /// no weekday is selected.
        /// </summary>
        DateTime GetAnalyticsDate(CarOfferReturnMessage offer)
        {
            if (newAd.RegularTrip)
            {
                int i = newAd.DaysOfWeekIndices.Last();

                // go back to this week's monday, then move to the last selected weekday
                DateTime dt = DateTime.Today;
                // Walks back from today; on a Monday the loop does not run. Example: on a
                // Wednesday it steps back 2 days, and index 4 then lands on Friday.
                while (dt.DayOfWeek != DayOfWeek.Monday)
                {
                    dt = dt.AddDays(-1);
                }
                dt = dt.AddDays(i);
                dt = dt.AddDays(6 * 7); // six weeks ahead
                return dt;
            }
            else
                return newAd.TripDate;
        }

        /// <summary>
        /// Shared first step of the finish, return-trip and premium commands; it does nothing
        /// unless the user switched on AddToCalendar.
        /// </summary>
        async Task DoFinish()
        {
            if (AddToCalendar)
                await CreateCalendarEventAsync(offerRet, newAd.TripDate);
        }

        void PostOnFacebook(CarOfferReturnMessage offer, DateTime startDate)
        {
            string shareString = string.Format(Catalog.GetString("My new trip: from {0} to {1}, at {2:00}:{3:00}"),
                                    offer.Departure.City, offer.Arrival.City,
                                    offer.Departure.TimeSpan.Hours, offer.Departure.TimeSpan.Minutes);
            // Link of the form base URL / regional carpool part / offer id with an .html suffix.
            string fbLink = string.Format("{0}/{1}/{2}.html", ServerCommunicator.Instance.GeneralBaseUrl, RegionalSettings.CarpoolUrlPart, offer.CarOfferId);

            var facebook = Xamarin.Forms.DependencyService.Get<IFacebookInterface>();
            facebook.Share(shareString, fbLink);
        }
        /// <summary>
        /// Asks for calendar write permission and silently returns if it is not granted. It builds
        /// a local begin/end on startDate from the departure and arrival times, repeating on the
        /// regular weekdays if there are any. Failures are logged and reported through
        /// errorHandler.
        /// </summary>
        async Task CreateCalendarEventAsync(NewAdMessage offer, DateTime startDate)
        {

            try
            {
                var permres = await Xamarin.Essentials.Permissions.RequestAsync<Xamarin.Essentials.Permissions.CalendarWrite>();
                if (permres != Xamarin.Essentials.PermissionStatus.Granted)
                    return;

                List<int> repeatsOnDaysArray = null;
                if (offer.RegularDOWs.Count > 0)
                {
                    repeatsOnDaysArray = GUIHelperTools.DallelinDOWToZeroBasedDOWType2(offer.RegularDOWs);
                }
                var beginTime = new DateTime(startDate.Year, startDate.Month, startDate.Day, offer.Departure.TimeSpan.Hours, offer.Departure.TimeSpan.Minutes, 0, DateTimeKind.Local);
                var endTime = new DateTime(startDate.Year, startDate.Month, startDate.Day, offer.Arrival.TimeSpan.Hours, offer.Arrival.TimeSpan.Minutes, 0, DateTimeKind.Local);

                // An arrival earlier in the day than departure means the trip crosses midnight.
                // Example: 22:30 to 01:15 ends at 01:15 on the next day.
                if (endTime < beginTime)
                {
                    endTime = endTime.AddDays(1);
                }

                // A null repeat list is passed for single trips with no regular weekdays.
                var success = LocalSettingsManager.Instance.Calendar.CreateNewEvent(GUIHelperTools.GetFromToString(offer.Departure.City,offer.Arrival.City), beginTime, endTime, ReminderTime * 60, true, repeatsOnDaysArray);

                if (!success)
                {
                    Logger.Log<DefaultLogFilter>(LogLevel.Error, "Adding event to calendar has failed!");
                    await errorHandler(Catalog.GetString("Adding event to calendar has failed!"));
                    return;
                }
            }
            catch (Exception er)
            {
                Logger.LogException<DefaultLogFilter>(er);

                // Not awaited, unlike the failure branch above, so the method returns before the
                // error dialog finishes.
                errorHandler(er.Message).Forget();
                return;
            }

            return;
        }

    }
}
