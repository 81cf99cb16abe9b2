/*
 * Drives the reservation page for one car offer. The constructor reads the loaded check data
 * through GetCheck, which picks a page type from the allowed payment methods, fills the picker
 * list and formats the trip texts. The user then picks a payment option, may edit the invoice
 * address, and fires SendReservation, which reserves seats and either starts a card payment or
 * goes straight to the finished page. Phone validation failures route through a validation page
 * that retries the whole send.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace Dallelin
{
    public class ReservationViewModel : DataPageBaseViewModel<ReservationPageData>
    {
        /// <summary>
        /// Chosen by GetPageType from which payment methods the server allows.
        /// </summary>
        public enum PageType
        {
            CashOrCardNowOrLater = 0,
            OnlyCashLater = 1,
            OnlyCardRightNow = 2,
        }

        /// <summary>
        /// These five shared instances are what the picker list holds and what
        /// PaymentEnumStringConverter returns for each enum value.
        /// </summary>
        public static PaymentDisplayClass PaymentByCash = new PaymentDisplayClass
        {
            EnumValue = PaymentEnum.Cash,
            DisplayValue = Vernacular.Catalog.GetString("In cash"),
        }; 
        
        public static PaymentDisplayClass PaymentByCard = new PaymentDisplayClass
        {
            EnumValue = PaymentEnum.ByCard,
            DisplayValue = Vernacular.Catalog.GetString("By card"),
        };
        
        public static PaymentDisplayClass PaymentPleaseSelect = new PaymentDisplayClass
        {
            EnumValue = PaymentEnum.Invalid,
            DisplayValue = Vernacular.Catalog.GetString("Please select"),
        };
        
        public static PaymentDisplayClass PaymentNow = new PaymentDisplayClass
        {
            EnumValue = PaymentEnum.NowByCard,
            DisplayValue = Vernacular.Catalog.GetString("Pay now"),
        };
        
        public static PaymentDisplayClass PaymentLater = new PaymentDisplayClass
        {
            EnumValue = PaymentEnum.LaterByCard,
            DisplayValue = Vernacular.Catalog.GetString("Pay later"),
        };

                    
        public List<PaymentDisplayClass> PaymentDisplayClasses { get; set; }

        public PageType Type;

        private User _driverUser;
        public ICommand SendReservation { get; private set; }
        public ICommand EditAddress { get; private set; }


        public int Seats { get; set; }
        private string myPhoneNumber;


        private bool addToCalendar;
        public bool AddToCalendar
        {
            get => addToCalendar;
            set
            {
                if (value != addToCalendar)
                {
                    addToCalendar = value;
                    OnPropertyChanged(nameof(AddToCalendar));
                }
            }
        }

        /// <summary>
        /// Public field: writing it directly skips the change notification and the
        /// SetAddressVisible refresh that the property setter performs.
        /// </summary>
        public PaymentEnum selectedPaymentOption = PaymentEnum.Invalid;
        public PaymentEnum SelectedPaymentOption
        {
            get => selectedPaymentOption;
            set
            {
                if (value != selectedPaymentOption)
                {
                    selectedPaymentOption = value;
                    OnPropertyChanged(nameof(SelectedPaymentOption));
                    // Each real change of payment option re-evaluates whether the invoice address
                    // should be shown.
                    SetAddressVisible();
                }
            }
        }

        /// <summary>
        /// Shows the address only when the driver has REQUIRES_INVOICE_DATA set, a valid address is
        /// loaded, and the option is ByCard or NowByCard. Reads _driverUser and LastPageData, so
        /// both must be set before the first call.
        /// </summary>
        private void SetAddressVisible()
        {
            AddressVisible = _driverUser.Option.HasFlag(UserOption.REQUIRES_INVOICE_DATA)
                && LastPageData.Address != null && LastPageData.Address.IsValid()
                && (selectedPaymentOption == PaymentEnum.ByCard || selectedPaymentOption == PaymentEnum.NowByCard);
            OnPropertyChanged(nameof(AddressVisible));
        }
        public string addressText;
        public string AddressText
        {
            get => addressText;
            set
            {
                if (value != addressText)
                {
                    addressText = value;
                    OnPropertyChanged(nameof(AddressText));
                }
            }
        }

        public int ReminderTime { get; set; }
        public bool CalendarSupported { get; private set; }
        public bool PaymentSelectorEnabled { get; private set; }
        public bool PayOnlyWithCard { get; private set; }
        public bool AddressVisible { get; private set; }


        public string PaymentExtraInfoText { get; private set; }
        public string ReserveButtonText { get; private set; }
        public string DateAndTime { get; private set; }
        public string FromCity { get; private set; }
        public string ToCity { get; private set; }
        public string Comments { get; private set; }
        public string FreeRideText { get; private set; }
        public string EditAddressText { get; private set; }

        /// <summary>
        /// Card plus cash gives the combined page, card alone gives card-only, and every other
        /// combination, including neither, gives the cash-only page.
        /// </summary>
        private static PageType GetPageType(CheckReservationPayment payment)
        {
            if (payment.Card && payment.Cash)
                return PageType.CashOrCardNowOrLater;
            if (payment.Card)
                return PageType.OnlyCardRightNow;
            
            return PageType.OnlyCashLater;
        }

        /// <summary>
        /// The combined page lists Please select, Pay now and Pay later; the two single-method
        /// pages list one item each.
        /// </summary>
        private void BuildPaymentDisplayClasses(PageType type)
        {
            var temp = new List<PaymentDisplayClass>();
            switch (type)
            {
                case PageType.CashOrCardNowOrLater:
                    temp.AddRange(new[]
                    {
                        PaymentPleaseSelect,
                        PaymentNow,
                        PaymentLater
                    });
                    break;

                case PageType.OnlyCardRightNow:
                    temp.AddRange(new[]
                    {
                        PaymentByCard
                    });
                    break;

                case PageType.OnlyCashLater:
                    temp.AddRange(new[]
                    {
                        PaymentByCash
                    });
                    break;
            }

            //  Create a new list so notifypropertychanged is called 
            PaymentDisplayClasses = new List<PaymentDisplayClass>(temp);

            // True only on the combined page, the one case with three items.
            PaymentSelectorEnabled = PaymentDisplayClasses.Count > 1;

            //  Set the first item as selected
            SelectedPaymentOption = PaymentDisplayClasses.First().EnumValue;

            //  Notify the changes
            OnPropertyChanged(nameof(PaymentSelectorEnabled));
            OnPropertyChanged(nameof(SelectedPaymentOption));
            OnPropertyChanged(nameof(PaymentDisplayClasses));
            SetAddressVisible();
        }
        
        //  Sets the default values as shown in the check reservation response
        private void GetCheck(CarOfferWithDetails offer)
        {
            // GetCheck reads ReserveCheckedData from LastPageData, so that data must already be
            // loaded when the constructor runs.
            Type = GetPageType(LastPageData.ReserveCheckedData.Payment);

            BuildPaymentDisplayClasses(Type);

            ReserveButtonText = Vernacular.Catalog.GetString("Reservation");
            OnPropertyChanged(nameof(ReserveButtonText));

            // Value throws if the check carries no date.
            var offerdate = LastPageData.ReserveCheckedData.DetailData.DateTime.Value;

            // Hungarian UI gets year-first with a 24-hour clock; any other language gets day-first
            // with a 12-hour clock and AM/PM.
            DateAndTime = offerdate.ToString(App.IsHungarian 
                ? "yyyy MMM dd (ddd), H:mm" 
                : "dd MMM yyyy (ddd), h:mm tt");
            FromCity = LastPageData.ReserveCheckedData.DetailData.DepartureCity.Trim();
            ToCity = LastPageData.ReserveCheckedData.DetailData.ArrivalCity.Trim();
            Comments = LastPageData.ReserveCheckedData.DetailData.Comment;

            OnPropertyChanged(nameof(DateAndTime));
            OnPropertyChanged(nameof(FromCity));
            OnPropertyChanged(nameof(ToCity));
            OnPropertyChanged(nameof(Comments));

            // FreeRideText stays unset unless the ticket count is present and positive.
            if (LastPageData.ReserveCheckedData.FreeRidesTicketCount.HasValue
                && LastPageData.ReserveCheckedData.FreeRidesTicketCount.Value > 0)
            {
                FreeRideText = Vernacular.Catalog.Format(Vernacular.Catalog.GetString("This ride is free for {0} person(s)!", "0: number of free ride persons"), 
                    LastPageData.ReserveCheckedData.FreeRidesTicketCount.Value);
                OnPropertyChanged(nameof(FreeRideText));
            }


            // The extra info line is set only for the card-only page.
            if (Type == PageType.OnlyCardRightNow)
            {
                PaymentExtraInfoText = Vernacular.Catalog.GetString("PaymentOnlyByCard");
                OnPropertyChanged(nameof(PaymentExtraInfoText));
            }
        }


        /// <summary>
        /// Adds the offer's trip to the device calendar. If calendar write permission is refused it
        /// returns silently. A failed insert or an exception is logged and shown through
        /// errorHandler.
        /// </summary>
        private async Task CreateCalendarEvent(CarOfferWithDetails offer)
        {
            try
            {
                var request = await Permissions.RequestAsync<Permissions.CalendarWrite>();
                if (request != PermissionStatus.Granted)
                    return;

                var ofp = offer.RequestedFromStop;
                var oap = offer.RequestedToStop;
                // Departure and arrival times are rewrapped with Local kind. The reminder is
                // ReminderTime times 60, so 15 passes 900.
                var success = LocalSettingsManager.Instance.Calendar.CreateNewEvent(
                    GUIHelperTools.GetFromToString(ofp.City, oap.City),
                    new DateTime(ofp.DateTime.Value.Ticks, DateTimeKind.Local),
                    new DateTime(oap.DateTime.Value.Ticks, DateTimeKind.Local),
                    ReminderTime * 60,
                    true
                );

                if (!success)
                {
                    Logger.Log<DefaultLogFilter>(LogLevel.Error, "Adding event to calendar has failed!");
                    await errorHandler(Vernacular.Catalog.GetString("Adding event to calendar has failed!"));
                }
            }
            catch (Exception ex)
            {
                Logger.LogException<DefaultLogFilter>(ex);
                // Not awaited, so the error display runs on without blocking the catch.
                _ = errorHandler(ex.Message);
            }
        }
        /// <summary>
        /// Reserves Seats for the offer and then takes one of three paths: a cancelled response
        /// shows an error, a pay-now reservation hands over to the card payment flow, and anything
        /// else logs analytics and opens the finished page.
        /// </summary>
        private async Task SendServerReservationAsync(CarOfferWithDetails offer)
        {
            // Only the combined page can still hold Invalid here, because single-item pages
            // preselect a real option.
            if (PaymentSelectorEnabled && SelectedPaymentOption == PaymentEnum.Invalid)
            {
                await errorHandler(Vernacular.Catalog.GetString("Please select a payment method!"));
                return;
            }

            var validationRequired = false;

            // For example, a card-only page gives true even though its selector is disabled, and
            // Pay later on the combined page gives false.
            var payNowByCard = (PaymentSelectorEnabled && SelectedPaymentOption == PaymentEnum.NowByCard)
                || Type == PageType.OnlyCardRightNow;

            IsLoading = true;
            try
            {
                ReservationServerResponse response = await AdManager.Instance.ReserveSeats(offer.CarOfferID, Seats, payNowByCard);

                if (response.Cancelled)
                {
                    await errorHandler(Vernacular.Catalog.GetString("Error! Reservation process cancelled."));
                }
                else if (payNowByCard)
                {
                    if (AddToCalendar)
                        await CreateCalendarEvent(offer);

                    // The finished page is pushed from the callback passed to SelectOrDoPayment,
                    // not here. A failed payment with a non-empty result string is shown as an
                    // error.
                    var payment = await UserManager.Instance.SelectOrDoPayment(offer.CarOfferID,
                        navigation, 
                        _driverUser,
                        LastPageData.Address, 
                        async () =>
                        {
                            await navigation.PushAsync(new ReservationFinishedPage(offer));
                        });

                    if (payment != null && !payment.Success && payment.ResultString != "")
                        await errorHandler(payment.ResultString);
                }
                else
                {
                    if (AddToCalendar)
                        await CreateCalendarEvent(offer);

                    // Analytics are sent only on this path, never on the pay-now-by-card path.
                    SendAnalytics(offer, response.CarOffer.Data, payNowByCard);

                    await navigation.PushAsync(new ReservationFinishedPage(Offer));
                }
            }
            catch (UserNotValidatedException e)
            {
                Logger.LogServerResponse<DefaultLogFilter>(e);
                // Only a flag is set here, so the validation page is pushed after finally has
                // cleared IsLoading.
                validationRequired = true;
            }
            catch (Exception ex)
            {
                Logger.LogServerResponse<DefaultLogFilter>(ex);
                _ = errorHandler(GUIHelperTools.GetServerErrorString(ex));
            }
            finally
            {
                IsLoading = false;
            }

            // The validation page's callback reruns this whole method, so a second validation
            // failure pushes another validation page.
            if (validationRequired)
                await navigation.PushAsync(new PhoneValidationPage(myPhoneNumber, async () =>
                    {
                        await SendServerReservationAsync(offer);
                    }, true));
        }
        /// <summary>
        /// Sends a completed reservation to both Firebase and Facebook with an estimated price. For
        /// example, a FeeCommission of 500 with a non-Hungarian currency and 2 seats gives 500 ×
        /// 300 × 0.4 × 2 = 120000; a missing commission, Hungarian currency and 1 seat gives 0.4,
        /// truncated to 0.
        /// </summary>
        private void SendAnalytics(CarOfferWithDetails offer, ReservationServerResponseData data, bool payNowByCard)
        {
            IAnalyticsHandler _analytics = DependencyService.Get<IAnalyticsHandler>();
            double fc = data.FeeCommission.HasValue ? data.FeeCommission.Value : 1.0;
            int mul = offer.Currency == AppCurrencies.CurrencyHungarian ? 1 : 300;

            int price = (int)(fc * mul * 0.4f * Seats);
            try
            {
                Convert.ToInt32(offer.Fee);
            }
            catch (Exception) { }

            // FIREBASE
            _analytics.FirebaseCompletedReservation(new Dictionary<string, string>()
            {
                { "currency", data.Currency},
                { "origin_country", offer.Departure.CountryCode.ToLower() },
                { "destination_country", offer.Arrival.CountryCode.ToLower() },
                { "origin_city", offer.Departure.City },
                { "destination_city", offer.Arrival.City },
                { "travel_date", GUIHelperTools.GetDateFormattedStringForAnalytics(offer.Departure.DateTime.Value) },
                { "travel_time", GUIHelperTools.GetTimeFormattedStringForAnalytics(offer.Departure.DateTime.Value) },
                { "payment_type", SelectedPaymentOption == PaymentEnum.Cash ? "cash" : "card" },
                { "traveler_count", Seats.ToString() },
            }, price);

            // FACEBOOK
            _analytics.FacebookCompletedReservation(new Dictionary<string, string>
            {
                { "origin_country", offer.Departure.CountryCode.ToLower() },
                { "destination_country", offer.Arrival.CountryCode.ToLower() },
                { "origin_city", offer.Departure.City },
                { "destination_city", offer.Arrival.City },
                { "travel_date", GUIHelperTools.GetDateFormattedStringForAnalytics(offer.Departure.DateTime.Value) },
                { "travel_time", GUIHelperTools.GetTimeFormattedStringForAnalytics(offer.Departure.DateTime.Value) },
                { "content_ids", offer.CarOfferID.ToString() },
                { "traveler_count", Seats.ToString() }
            }, price, Seats);
        }

        /// <summary>
        /// Fields are assigned before GetCheck runs because its payment setup calls
        /// SetAddressVisible, which reads _driverUser.
        /// </summary>
        public ReservationViewModel(CarOfferWithDetails offer, IPageLoader loader, User driverUser, string phone, INavigation nav, ErrorHandler handler, ValidateHandler vhandler)
        {
            pageLoader = loader;
            _driverUser = driverUser;
            myPhoneNumber = phone;
            navigation = nav;
            errorHandler = handler;
            Offer = offer;

            SendReservation = new Command(async () =>
            {
                // The view's validation callback must pass before anything is sent to the server.
                if (vhandler())
                {
                    await SendServerReservationAsync(offer);
                }
                else
                {
                    await errorHandler(GUIHelperTools.ValidationErrorString);
                }
            });

            // CalendarSupported stays false until the callback reports the authorisation status.
            LocalSettingsManager.Instance.Calendar.GetAuthStatus(status =>
            {
                // Any status other than Denied counts as supported.
                CalendarSupported = status != CalendarAuthStatus.Denied;
                OnPropertyChanged(nameof(CalendarSupported));
            });

            EditAddressText = Vernacular.Catalog.GetString("Edit address...");
            OnPropertyChanged(nameof(EditAddressText));

            GetCheck(offer);
            
            // AddressText is filled only for a valid loaded address; otherwise it stays empty
            // until the user edits the address.
            if (LastPageData.Address != null && LastPageData.Address.IsValid())
            {
                SetAddressText();
            }

            // The invoice page starts from the current address. Its callback stores the edited
            // address, refreshes AddressText and pops the page.
            EditAddress = new Command(
                async () => await navigation.PushAsync(new InvoiceDataPage(LastPageData.Address, async adr =>
                {
                    LastPageData.Address = adr;
                    SetAddressText();
                    await nav.PopAsync();
                }))
                );
        }

        public CarOfferWithDetails Offer { get; set; }

        private void SetAddressText()
        {
            // Joined as name, city, address, separated by commas.
            AddressText = $"{LastPageData.Address.Name}, {LastPageData.Address.City}, {LastPageData.Address.Address}";
        }
    }
}
