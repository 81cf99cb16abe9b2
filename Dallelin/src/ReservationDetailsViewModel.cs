/*
 * Backs the detail page for one car offer, or for a booking of that offer when IsReservation is
 * set. The constructor reads LastPageData, sets the booking-dependent visibility flags and calls
 * Load. Load copies offer, vehicle, driver and route data into bindable properties, builds the
 * commands and raises change notifications. It takes one path when driver user data is present and
 * another, login-oriented path when it is missing. Refresh reloads through the
 * CarOfferDetailsPageLoader, except while supressLoginEvent is set. That flag is set by
 * TryReservationNotLoggedIn and cleared by its login callback, which does its own reload.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Common;
using Vernacular;
using Xamarin.Essentials;
using Xamarin.Forms;



namespace Dallelin
{
	public class ReservationDetailsViewModel : DataPageBaseViewModel<CarOfferDetailsPageData>, IRefreshable
	{
        public ImageSource UserProfileImage { get; private set; }
		public ImageSource UserProfileBadgeImage { get; private set; }
		public string UserName { get; set; }
		/// <summary>
		/// Set to -1 when the page data carries no driver user, which is the not-logged-in path in
		/// Load.
		/// </summary>
		public float DriverRating { get; set; }
		public string FreeRidesText { get; set; }
		public bool HasFreeRides { get; set; }
		public bool IsNextFreeRide { get; set; }
		public string FareCost { get; set; }
		public string DateOfAd { get; set; }
		/// <summary>
		/// Formatted as "free / max", so 2 free seats out of 4 gives "2 / 4".
		/// </summary>
		public string FreeSpaces { get; set; }
        public CarOfferFlag OfferFlag { get; set; }
        public VehicleFlag VehicleFlag { get; set; }
        public UserFeature UserFlag { get; set; }
        public string CarModel { get; set; }
		public string Year { get; set; }
		public string Color { get; set; }
		public string LicencePlate { get; set; }
		public string CarImage { get; set; }
		public bool LicencePlateVisible { get; set; }
		public bool HasFreePlaces { get; set; }
		public string Comments { get; set; }
		public bool CommentsVisible { get; set; }
		public CarOfferWayPoint StartWayPoint {get; set;}
		public CarOfferWayPoint EndWayPoint {get; set;}
		public CarOfferWayPoint Middle1WayPoint {get; set;}
		public CarOfferWayPoint Middle2WayPoint { get; set; }
		/// <summary>
		/// True only when the offer has stops and the requested pickup stop differs from the
		/// departure waypoint; Middle2Visible does the same for the drop-off against the arrival.
		/// </summary>
		public bool Middle1Visible { get; set; }
		public bool Middle2Visible { get; set; }
		public bool SendMessageVisible { get; set; }
		public bool CallDriverVisible { get; set; }
		public bool CancelBookingVisible { get; set; }
		public bool ReservationCommandVisible { get; set; }
		public bool PacketDeliveryVisible { get; set; }
		public bool CarImageVisible { get; set; }
        public bool LargeUserBadge { get; set; }

        public ICommand ItineraryCommand { get; private set; }
		public ICommand UserProfileCommand { get; private set; }
		public ICommand SendMessageCommand { get; private set; }
		public ICommand CallDriverCommand { get; private set; }
		public ICommand ReservationCommand { get; private set; }
		public ICommand CancelBookingCommand { get; private set; }
		public ICommand PacketDeliveryCommand { get; private set; }
		public ICommand CarImageCommand { get; private set; }
		public ICommand SendDriverMessageCommand { get; private set; }
        public string ReservationCommandCaption { get; private set; }

		/// <summary>
		/// Snapshot of the offer id taken in the constructor; RefreshSeats uses it, while Refresh
		/// and the commands read LastPageData instead.
		/// </summary>
		int carOfferID;
		/// <summary>
		/// True when the page shows an existing booking. This shows Cancel booking, hides the
		/// reservation button and allows Call driver if calling is supported.
		/// </summary>
		public bool IsReservation;

		// login/booking reservation event signaling
		bool supressLoginEvent = false;

		private bool isLoading2;
		public bool IsLoading2
		{
			get { 
				return isLoading2; 	
			}
			set { 
				isLoading2 = value;
				OnPropertyChanged(nameof(IsLoading2));
			}
		}

		public ReservationDetailsViewModel (Xamarin.Forms.INavigation nav, ErrorHandler errorHandler1, IPageLoader loader)
		{
			pageLoader = loader;
			errorHandler = errorHandler1;

			// LastPageData must already hold the prepared offer here, because the constructor
			// dereferences Offer without a null check.
			carOfferID = LastPageData.Offer.CarOfferID;
			IsReservation = LastPageData.IsReservation;
			navigation = nav;

			CancelBookingVisible = IsReservation;
			OnPropertyChanged(nameof(CancelBookingVisible));

			// Packet delivery is offered only for offers not yet booked and only to a logged-in
			// user; Load hides it again if the driver is the local user.
			PacketDeliveryVisible = !IsReservation && LocalUserManager.Instance.LoggedIn;
			OnPropertyChanged(nameof(PacketDeliveryVisible));

			// OK we assume that it should have a free space for reservation, but it really doesn't matter since we don't really show
			// Reservation in this case.
            ReservationCommandCaption = Catalog.GetString("Reservation");
			OnPropertyChanged(nameof(ReservationCommandCaption));

			// We will ask for data now, it can happen anytime but anyway we
			// will need this data for sure.
			IsLoading = true;
			// Load runs synchronously with the already prepared page data and sets IsLoading back
			// to false when it finishes.
			Load(LastPageData);

			SendAnalyticsEvent (LastPageData.Offer);
		}

		void SendAnalyticsEvent (CarOffer offer)
		{
			var analytics = DependencyService.Get <IAnalyticsHandler> ();
			Dictionary<string, string> values = new Dictionary<string, string> ();
			// Country codes are lower-cased before sending, while city names pass through
			// unchanged; the same dictionary goes to both analytics events.
			values.Add ("origin_country", offer.Departure.CountryCode.ToLower());
			values.Add ("destination_country", offer.Arrival.CountryCode.ToLower());
			values.Add ("origin_city", offer.Departure.City);
			values.Add ("destination_city", offer.Arrival.City);
			values.Add ("travel_date", GUIHelperTools.GetDateFormattedStringForAnalytics(offer.Departure.DateTime.Value));
			analytics.FirebaseOfferDetailsEvent (values);
			analytics.FacebookOfferDetailsEvent(values);
		}

		/// <summary>
		/// Returns at once while a login started from this page is pending, so only the login
		/// callback reloads and the data is not loaded twice.
		/// </summary>
		public async void Refresh(RefreshManager sender,bool silentOnError) {
			if (supressLoginEvent)
			{
				return;
			}

			IsLoading = true;
			// Reloads by the id and driver name in LastPageData. The result is applied only when
			// OK; otherwise the error is shown unless silentOnError is set, and it is shown
			// without awaiting.
			var data = (await ((CarOfferDetailsPageLoader)pageLoader).PrepareData(LastPageData.Offer.CarOfferID, LastPageData.Offer.DriverUserName, IsReservation)) as CarOfferDetailsPageData;
			if (data.OK)
			{
				Load(data);
			}
			else if(!silentOnError) {
                errorHandler.Invoke(data.ErrorMessage).Forget();
			}
			IsLoading = false;
		}

		/// <summary>
		/// Fetches fresh offer details by carOfferID and updates only the seat counter and the
		/// reservation button's visibility, leaving the other properties as Load set them.
		/// </summary>
		async void RefreshSeats() {
			var data = await AdManager.Instance.GetCarOfferDetails(carOfferID);
			FreeSpaces = Convert.ToString(data.FreePlaces) + " / " + Convert.ToString(data.MaxPassenger);
			OnPropertyChanged(nameof(FreeSpaces));

			// if there are no seats let the user acquire a waiting list instead.
			ReservationCommandVisible = !IsReservation;
			OnPropertyChanged(nameof(ReservationCommandVisible));
		}

		/// <summary>
		/// Rebuilds every property and command from one page-data object. Commands capture this
		/// data instance, so each Load replaces them with closures over the newest data.
		/// </summary>
		void Load(CarOfferDetailsPageData data)
		{
			IsLoading = true;
			// Computed first because both branches pick the button caption from it. The
			// reservation command also reads this property at tap time, not the value captured
			// here.
			HasFreePlaces = data.Offer.FreePlaces > 0;

			if (data.DriverUser != null)
			{
				UserProfileImage = GUIHelperTools.GetImageSource(data.DriverUser.Picture, true);
                OnPropertyChanged(nameof(UserProfileImage));
				UserProfileBadgeImage = GUIHelperTools.GetUserFeatureImage(data.DriverUser.Feature);
				OnPropertyChanged(nameof(UserProfileBadgeImage));

                // The large badge needs both the regional setting and the SUPERDRIVER feature flag
                // on the driver.
                LargeUserBadge = RegionalSettings.LargeUserBadge && data.DriverUser.Feature.HasFlag(UserFeature.SUPERDRIVER);
                OnPropertyChanged(nameof(LargeUserBadge));
                
                // A user viewing their own offer cannot send a parcel to themselves, so packet
                // delivery is hidden.
                if (data.DriverUser.ID == LocalUserManager.Instance.LocalUser.LocalUserID)
				{
					PacketDeliveryVisible = false;
					OnPropertyChanged(nameof(PacketDeliveryVisible));
				}

				UserFlag = data.DriverUser.Feature;
				OnPropertyChanged(nameof(UserFlag));

				DriverRating = (float)GUIHelperTools.StatisticsToRating(data.DriverUser.Statistics);
				OnPropertyChanged(nameof(DriverRating));

				// set up packetdeliveryCommand
				PacketDeliveryCommand = new Command(async () =>
					{ 
						// Drivers whose options include DISALLOW_LUGGAGE_DELIVERY get an
						// explanatory error. No message page opens for them, and the GDPR check
						// runs only for the other drivers.
						if (data.DriverUser.Option.HasFlag(UserOption.DISALLOW_LUGGAGE_DELIVERY))
						{
							await errorHandler.Invoke(Catalog.GetString("We are sorry but this driver does not offer parcel delivery. Please look for another driver to carry your package!"));
							return;
						}
						await GDPRPrivacyHelper.CheckGDPRPrivacy(navigation, AcceptContractType.message, async () => {
							await navigation.PushAsync(new NewMessagePage(data.Offer.DriverUserName, true, null, 0, LastPageData.Offer));
						} );
					}
				); 
				OnPropertyChanged (nameof (PacketDeliveryCommand));
				SendMessageCommand = new Command(async () => { await TrySendMessage(); } );
				OnPropertyChanged(nameof(SendMessageCommand));

				// set up reservation or waitinglist command
				ReservationCommand = new Command(async () => {
					// With free seats the tap starts a reservation; with FreePlaces 0 it
					// subscribes to the waiting list, matching the caption chosen below.
					if (HasFreePlaces)
					{
						await TryReservationForUser(data);
					}
					else
					{
						await TrySubscribeWaitingList();
					}
				});
				OnPropertyChanged (nameof (ReservationCommand));

                if (HasFreePlaces) 
				{
                    ReservationCommandCaption = Catalog.GetString("Reservation");
				} 
				else 
				{
					// Waiting list for this reservation
					ReservationCommandCaption = Catalog.GetString("Waiting list");
				}
				OnPropertyChanged(nameof(ReservationCommandCaption));

				SendMessageVisible = true;
				OnPropertyChanged(nameof(SendMessageVisible));

				CallDriverCommand = new Command (async () => {
					await UserManager.Instance.CallUser(data.DriverUser, null, false);
				});
				OnPropertyChanged (nameof (CallDriverCommand));

				// Calling is offered only for an existing booking and only when the user manager
				// reports call support.
				CallDriverVisible = IsReservation && UserManager.Instance.CallSupported;
				OnPropertyChanged(nameof(CallDriverVisible));
			}
			else // no user data!
			{
				// set up reservation or waitinglist command to LOGIN PAGE
				ReservationCommand = new Command(async () => { await TryReservationNotLoggedIn(); } );
				OnPropertyChanged(nameof(ReservationCommand));

                if (HasFreePlaces) 
				{
                    ReservationCommandCaption = Catalog.GetString("Login to reserve");
				} 
				else 
				{
					// Waiting list for this reservation
					ReservationCommandCaption = Catalog.GetString("Waiting list");
				}
				OnPropertyChanged(nameof(ReservationCommandCaption));

				SendMessageVisible = false;
				OnPropertyChanged(nameof(SendMessageVisible));

				CallDriverVisible = false;
				OnPropertyChanged(nameof(CallDriverVisible));

				DriverRating = -1.0f;
				OnPropertyChanged(nameof(DriverRating));

				// On this path the picture comes from the page data's ProfilePictureUrl instead of
				// the driver user.
				UserProfileImage = GUIHelperTools.GetImageSource(data.ProfilePictureUrl, true);
				OnPropertyChanged(nameof(UserProfileImage));
			}

			// Built on both paths. On the no-user path DriverUser is null, so tapping only shows
			// the log-in message from ShowUserProfilePage.
			UserProfileCommand = new Command(async () => {
				await ShowUserProfilePage(data.DriverUser);
			});
			OnPropertyChanged (nameof (UserProfileCommand));

			// Trip data
			UserName = data.Offer.DriverUserName;
			OnPropertyChanged (nameof (UserName));

			if (data.Offer.Promotion != null &&
				data.Offer.Promotion.FreeRide != null) {
				// A FreeRideCount of 5 gives the text "every 5.th trip". With a count of 0 the
				// text is not rewritten and HasFreeRides is false.
				HasFreeRides = data.Offer.Promotion.FreeRide.FreeRideCount > 0;
				if (HasFreeRides) {
                    FreeRidesText = Catalog.Format( Catalog.GetString( "With this driver every {0}.th trip is for free!","0: number" ),
						data.Offer.Promotion.FreeRide.FreeRideCount );
				}
				IsNextFreeRide = data.Offer.Promotion.FreeRide.NextIsFreeRide;
			} else {
				HasFreeRides = false;
				IsNextFreeRide = false;
			}
			OnPropertyChanged (nameof (FreeRidesText));
			OnPropertyChanged (nameof (HasFreeRides));
			OnPropertyChanged (nameof (IsNextFreeRide));

			FareCost = GUIHelperTools.GetFareDisplayString(data.Offer, true);
			DateOfAd = GUIHelperTools.ParseDallelinSpecDateTime(data.Offer.CreatedDate, 0);
			FreeSpaces = Convert.ToString(data.Offer.FreePlaces) + " / " + Convert.ToString(data.Offer.MaxPassenger);
			CarModel = GUIHelperTools.GetFormatVehicleType(data.Offer.Vehicle);
			Year = data.Offer.Vehicle.CreateDate;
			Color = data.Offer.Vehicle.Color;
			LicencePlate = data.Offer.Vehicle.PlateNumber;
			// The plate row shows only for a non-empty plate number; the car image and comments
			// follow the same empty-string rule.
			LicencePlateVisible = !String.IsNullOrEmpty(data.Offer.Vehicle.PlateNumber);
			CarImage = data.Offer.Vehicle.ImageLargeFullUrl;

			CarImageCommand = new Command (() => {
				// The push is started without awaiting it, because this command body is
				// synchronous.
				navigation.PushAsync(GetCarPicturePage());
			});
			CarImageVisible = !String.IsNullOrEmpty(CarImage);

			Comments = data.Offer.Comment;
			CommentsVisible = !String.IsNullOrEmpty(data.Offer.Comment);

			// Recomputed on every Load so that a reload restores the button for offers that are
			// not booked.
			ReservationCommandVisible = !IsReservation;
			OnPropertyChanged (nameof (ReservationCommandVisible));

			OnPropertyChanged (nameof (FareCost));
			OnPropertyChanged (nameof (DateOfAd));
			OnPropertyChanged (nameof (FreeSpaces));
			OnPropertyChanged (nameof (CarModel));
			OnPropertyChanged (nameof (Year));
			OnPropertyChanged (nameof (Color));
			OnPropertyChanged (nameof (LicencePlate));
			OnPropertyChanged (nameof (LicencePlateVisible));
			OnPropertyChanged (nameof (CarImage));
			OnPropertyChanged (nameof (CarImageCommand));
			OnPropertyChanged (nameof (Comments));
			OnPropertyChanged (nameof (CommentsVisible));

			// Set the offer flags up
			OfferFlag = data.Offer.Flag;
			VehicleFlag = data.Offer.Vehicle.Flags;
			OnPropertyChanged (nameof (OfferFlag));
			OnPropertyChanged (nameof (VehicleFlag));

			// set up map
			StartWayPoint = data.Offer.Departure;
			EndWayPoint = data.Offer.Arrival;

			OnPropertyChanged (nameof (StartWayPoint));
			OnPropertyChanged (nameof (EndWayPoint));

			// find out the remaining fields in the stops variable
			if (data.Offer.Stops != null)
			{
				// check if middle1 is not equal third element if so show requested 
				// first stop.
				Middle1Visible = data.Offer.Departure.ID != data.Offer.RequestedStops.FromID;
				// Example: departure id 10 and requested FromID 12 make the requested pickup stop
				// appear as the first middle waypoint.
				if (Middle1Visible)
				{
					Middle1WayPoint = data.Offer.RequestedFromStop;
					if (Middle1WayPoint == null)
					{
						// An exception here leaves Load early, so IsLoading stays true and the
						// itinerary, message and cancel commands are not rebuilt for this data.
						throw new System.ArgumentException(Catalog.GetString("Error in server response!"));
					}
					OnPropertyChanged(nameof(Middle1WayPoint));

				}

				Middle2Visible = data.Offer.Arrival.ID != data.Offer.RequestedStops.ToID;
				if (Middle2Visible)
				{
					Middle2WayPoint = data.Offer.RequestedToStop;
					if (Middle2WayPoint == null)
					{
						throw new System.ArgumentException(Catalog.GetString("Error in server response!"));
					}
					OnPropertyChanged(nameof(Middle2WayPoint));
				}
			}
			else
			{
				// Without stops both middle rows are hidden, but the earlier middle waypoint
				// values remain assigned.
				Middle1Visible = false;
				Middle2Visible = false;
			}
			OnPropertyChanged (nameof (Middle1Visible));
			OnPropertyChanged (nameof (Middle2Visible));

			// Itinerary command
			ItineraryCommand = new Command (() => {
				navigation.PushAsync (new WebItineraryPage(data.Offer));
			});
			OnPropertyChanged(nameof (ItineraryCommand));

			// send message to driver
			SendDriverMessageCommand = new Command (async () => { await TrySendMessage(); } );
			OnPropertyChanged(nameof(SendDriverMessageCommand));

			// cancel booking command
			CancelBookingCommand = new Command(() => {
				// CancelBooking pushes a confirmation page; the booking is not cancelled directly
				// from here.
				CancelBooking(data.Offer.CarOfferID);
			} );
			OnPropertyChanged(nameof(CancelBookingCommand));

			IsLoading = false;
		}

		/// <summary>
		/// Sets supressLoginEvent before opening the login page. The flag is cleared only inside
		/// the login callback, after that callback has reloaded the page data.
		/// </summary>
		async Task TryReservationNotLoggedIn ()
		{
			supressLoginEvent = true;
			// We need to get the reservations now
			if (LastPageData != null && LastPageData.Offer != null) {
				await navigation.PushAsync (new LoginPage (async () => 
				{
					IsLoading = true;
					// Same reload as Refresh, but errors are not reported here; a failed load
					// leaves the earlier data in place.
					var data = (await ((CarOfferDetailsPageLoader)pageLoader).PrepareData(LastPageData.Offer.CarOfferID, LastPageData.Offer.DriverUserName, IsReservation)) as CarOfferDetailsPageData;
					if (data.OK)
					{
						Load(data);
					}
					IsLoading = false;

					// disable reservation event handling
					supressLoginEvent = false;
				}
				)); // Reservation command hooks onto the login events...
			}
		}

		/// <summary>
		/// Prepares reservation data first. The phone validation requirement is checked before OK,
		/// and a failed result is reported instead of opening the reservation page.
		/// </summary>
		async Task TryReservationForUser(CarOfferDetailsPageData data)
		{
			IsLoading = true;
			try
			{
				// Optionally check the phone number
			    var loader = new ReservationPageLoader();
				IPageData newData = await loader.PrepareData (data.Offer.CarOfferID);

				if ((newData as ReservationPageData).NeedsPhoneValidation) {
					// After validation the callback prepares the data again and opens the
					// reservation page only if that second result is OK.
					await navigation.PushAsync (new PhoneValidationPage (data.MyPhoneNumber, async () => {
						// Prepare again with the phone validated
						newData = await loader.PrepareData (data.Offer.CarOfferID);
						if (!newData.OK) {
							await errorHandler.Invoke (newData.ErrorMessage);
						} else {
							await navigation.PushAsync (new ReservationPage (loader, data.Offer, LastPageData.DriverUser, data.MyPhoneNumber));
						}
					}, true));
				} else if (!newData.OK) {
					await errorHandler.Invoke (newData.ErrorMessage);
				} else {
					await navigation.PushAsync (new ReservationPage (loader, data.Offer, LastPageData.DriverUser, data.MyPhoneNumber));
				}
			} catch (Exception ex) {
				// Exceptions go to crash reporting instead of the error dialog. The finally block
				// clears IsLoading once the pages are pushed, not when the phone validation
				// callback later finishes.
				CrashTracking.HandleCrashWithReport (ex);
			} finally {
				IsLoading = false;
			}

		}

		async Task TrySubscribeWaitingList()
		{
			await ServerRequest(false, async () => {
                // The waiting list page opens only when AddWaitingList reports success; that
                // page's callback pops it off the navigation stack.
                if (await UserManager.Instance.AddWaitingList(LastPageData.Offer.CarOfferID, 1))
                {
                    await navigation.PushAsync(new WaitingListPage(LastPageData.Offer, async () => 
                    {
                        await navigation.PopAsync();                
                    }));
                }
            });
		}

		/// <summary>
		/// Used by both SendMessageCommand and SendDriverMessageCommand. A logged-out user gets an
		/// error, and logged-in users pass the GDPR check before the message page opens.
		/// </summary>
		public async Task TrySendMessage ()
		{
			if (LocalUserManager.Instance.LoggedIn) {
				await GDPRPrivacyHelper.CheckGDPRPrivacy(navigation, AcceptContractType.message, async () => {
					await navigation.PushAsync (new NewMessagePage (LastPageData.Offer.DriverUserName, false, null, 0, LastPageData.Offer));
				} );
			} else {
				await errorHandler.Invoke (Catalog.GetString ("User profile will be available if you log in."));
			}
		}

		/// <summary>
		/// Builds a plain page that shows the large vehicle image from LastPageData, not from the
		/// data last passed to Load.
		/// </summary>
		Page GetCarPicturePage ()
		{
			// Show it in the MainThread's navigation
			return new DallelinPage () {
				Title = Catalog.GetString ("Car details"),
				Content = new Image () {
					Source = LastPageData.Offer.Vehicle.ImageLargeFullUrl
				}
			};
		}

		async Task<bool> ShowUserProfilePage(User user)
		{
			// A null user means the offer was loaded without driver data, so a log-in message is
			// shown instead of a profile.
			if (user == null) {
				await errorHandler.Invoke (Catalog.GetString ("User profile will be available if you log in."));
				return true;
			}

			IsLoading = true;
			var loader = PageLoaderFactory.GetPageLoader (typeof(UserProfilePage)) as UserProfilePageLoader;
			IPageData newData = await loader.PrepareData (user, LastPageData.Offer);

			if (!newData.OK) {
				await errorHandler.Invoke (newData.ErrorMessage);
			} else {
				await navigation.PushAsync (new UserProfilePage (loader));
			}
			IsLoading = false;
			// Always returns true, whether the profile opened, its data failed to load or the user
			// was null.
			return true;
		}

		async void CancelBooking (int carOfferID)
		{
			// Opens the confirmation page with the driver name, departure time and offer id from
			// LastPageData.
			await navigation.PushAsync(new DeleteConfirmationPage (DeletionType.Reservation, 
                LastPageData.Offer.DriverUserName, LastPageData.Offer.Departure.DateTime.Value, LastPageData.Offer.CarOfferID));
		}
	}
}
