/*
 * Drives the new-ad form, or the modify form when the loaded data is an existing offer. The
 * constructor wires the commands and starts Load, which fills the form from the offer, from the
 * last ad's defaults, or leaves it empty. Every route change replaces Stops and calls
 * RefreshTripInfo. That clears tripInfo, feeMatrix and the passenger price, then asks AdManager
 * for distances. OnTripInfo stores the answer, builds the leg fee matrix when there are stops, and
 * refreshes the passenger price. Total, currency and leg fees are kept consistent by
 * ChangeCurrency and AdjustFeeMatrixToTotal. Submit turns the state into a NewAdMessage through
 * GetMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Common;
using Xamarin.Forms;

namespace Dallelin
{
	/// <summary>
	/// Posts a new ride ad, or modifies one when the loader's data carries an offer. The route
	/// (departure, stops, arrival) is asked from the route provider for distances, which give the
	/// suggested price and, with stops, a fee for every leg (scaled from the total by distance,
	/// editable on the fee page). Options and car are prefilled from the last ad posted or from a
	/// chosen template. Submitting opens the finished page; a user whose phone is not validated is
	/// sent to the validation page first and the ad is submitted again after.
	/// </summary>
	public class NewAdViewModel : BaseViewModel, IRefreshable
	{
		/// <summary>
		/// Submit casts this to NewAdPageLoader to read AllowReturnTrip, so it has to be one.
		/// </summary>
		readonly IPageLoader loader;
		/// <summary>
		/// Called by SubmitCommand before anything is sent; false shows the validation warning and
		/// stops the submit.
		/// </summary>
		readonly ValidateHandler validate;
		/// <summary>
		/// Shows a yes/no question and returns the answer; used before deleting a stop.
		/// </summary>
		readonly Func<string, Task<bool>> confirmation;
		readonly Action<string> warning;
		/// <summary>
		/// Invoked as the last step of PrepareForReturnTrip.
		/// </summary>
		readonly Action resetVisuals;

		/// <summary>
		/// Stays null until Load succeeds, which is why PayCardVisible and FemaleAdVisible check
		/// it.
		/// </summary>
		NewAdPageData pageData;
		bool isModification;
		/// <summary>
		/// Set only by OnTripInfo and cleared by each RefreshTripInfo, so it is null while the
		/// route is incomplete or its answer is pending.
		/// </summary>
		TripInfo tripInfo;
		// Counts route requests, so only the answer to the newest one is used.
		int tripInfoRequest;
		// Fee of every leg, keyed by the city names; only for a route with stops.
		FeeMatrixIntType feeMatrix;

		DateTime tripDate = DateTime.Today;
		/// <summary>
		/// TripDate already holds today, so this flag is what marks the date as not yet chosen;
		/// FillFromOffer and LeaveNow clear it.
		/// </summary>
		bool tripDateIsEmpty = true;
		bool regularTrip;
		List<int> daysOfWeekIndices = new List<int>();
		List<CarOfferFavourite> templates;
		CarOfferFavourite chosenTemplate;
		NewAdCarOfferWayPoint departure;
		NewAdCarOfferWayPoint arrival;
		List<NewAdCarOfferWayPoint> stops = new List<NewAdCarOfferWayPoint>();
		/// <summary>
		/// Starts as the invalid marker, which the summary of TotalCost gives as -1;
		/// RefreshPassengerPrice treats any negative total as "not given".
		/// </summary>
		int totalCost = FeeMatrixIntType.InvalidValue;
		string currency;
		string totalCostForPassenger = FeeMatrixIntType.InvalidDisplayedStringValue;
		string feeHelpText;
		List<Vehicle> cars = new List<Vehicle>();
		Vehicle selectedCar;
		List<string> freePlaceItems;
		int freePlaces;
		bool payCard;
		bool highway, smallBagsOnly, petsAllowed, infantSeats, comfortableSeats, wifi, maskRequired, bikeTransport, femaleAd;
		bool saveToFavorites;
		string favoriteName;
		string comments;
		/// <summary>
		/// Busy flag of LeaveNow's travel-time lookup, kept apart from IsLoading.
		/// </summary>
		bool isLoading2;
		string isLoadingString;

		public NewAdViewModel(ErrorHandler errorHandler, INavigation navigation, ValidateHandler validate, IPageLoader loader, Func<string, Task<bool>> confirmation, Action<string> warning, Action resetVisuals)
		{
			this.errorHandler = errorHandler;
			this.navigation = navigation;
			this.validate = validate;
			this.loader = loader;
			this.confirmation = confirmation;
			this.warning = warning;
			this.resetVisuals = resetVisuals;

			// Starts from the app's default currency; FillFromOffer, FillFromDefaults and
			// ApplyTemplate overwrite it.
			currency = AppCurrencies.GetValidatedCurrency(LocalSettingsManager.Instance.GlobalSettings.DefaultCurrency);
			// No car is known yet, so capacity counts as 1: the items become "1" and FreePlaces
			// moves from 0 to 1.
			UpdateFreePlaceItems();

			SelectDepartureCommand = new Command(async () =>
			{
				// A null answer from the waypoint page leaves the route and trip info untouched.
				var wp = await AskWaypoint(Departure, null, false);
				if (wp != null)
				{
					Departure = wp;
					RefreshTripInfo();
				}
			});
			SelectArrivalCommand = new Command(async () =>
			{
				// The arrival's previous point is the last stop, or the departure when there are
				// no stops.
				var wp = await AskWaypoint(Arrival, Stops.LastOrDefault() ?? Departure, false);
				if (wp != null)
				{
					Arrival = wp;
					RefreshTripInfo();
				}
			});
			NewStopCommand = new Command(async () =>
			{
				// A new stop is appended after the last one, with hop-on/off settings enabled.
				var wp = await AskWaypoint(null, Stops.LastOrDefault() ?? Departure, true);
				if (wp != null)
				{
					// A new list is needed because Set compares lists by reference; adding to the
					// old list would raise no change.
					Stops = new List<NewAdCarOfferWayPoint>(Stops) { wp };
					RefreshTripInfo();
				}
			});
			EditStopCommand = new Command<int>(async index =>
			{
				// The point before stop index is the previous stop, or the departure for the first
				// stop.
				var wp = await AskWaypoint(Stops[index], index > 0 ? Stops[index - 1] : Departure, true);
				if (wp != null)
				{
					var newStops = new List<NewAdCarOfferWayPoint>(Stops);
					newStops[index] = wp;
					Stops = newStops;
					RefreshTripInfo();
				}
			});
			DeleteStopCommand = new Command<int>(async index =>
			{
				if (await confirmation(Vernacular.Catalog.GetString("Do you really want to delete this stop?")))
				{
					// The list is copied before RemoveAt for the same reference-equality reason as
					// when adding.
					var newStops = new List<NewAdCarOfferWayPoint>(Stops);
					newStops.RemoveAt(index);
					Stops = newStops;
					RefreshTripInfo();
				}
			});

			LeavingNowCommand = new Command(LeaveNow);

			CurrencyCommand = new Command(async () =>
			{
				// Only forint and euro convert into each other; the Africa region has the cedi only.
				var currencies = DependencyService.Get<IAppInfo>().GetAppRegion() == AppRegion.Africa
					? new List<string> { AppCurrencies.CurrencyGhanaianCedi }
					: new List<string> { AppCurrencies.CurrencyHungarian, AppCurrencies.CurrencySlovakian };
				// The selector gets the index of the current currency (-1 if it is not in the
				// list) and maps the chosen index back to a code.
				await navigation.PushAsync(new OptionsSelectorPage(currencies, currencies.IndexOf(Currency), i => ChangeCurrency(currencies[i]), false));
			});

			FeeMatrixCommand = new Command(async () =>
			{
				// Fees is the feeMatrix object itself and Distances comes from tripInfo, so the
				// page edits this model's live data.
				var data = new FeeMatrixPageData
				{
					Start = Departure,
					Destination = Arrival,
					Stops = Stops,
					Cities = GetAllCities(),
					Fees = feeMatrix,
					Distances = tripInfo.TripDistancesInKm,
					TotalPrice = TotalCost,
					Currency = Currency
				};
				// The fee page writes the leg fees straight into feeMatrix.
				await navigation.PushAsync(new FeeMatrixPage(data, "NewAd", () =>
				{
					// Only the total has to be copied back; the leg fees were already changed in
					// place.
					TotalCost = data.TotalPrice;
					RefreshPassengerPrice().Forget();
				}));
			});

			// A car added there reaches this form through the VehiclesChangedEvent subscription
			// and Refresh.
			NewVehicleCommand = new Command(async () => await navigation.PushAsync(new NewVehiclePage(null)));

			SubmitCommand = new Command(async () =>
			{
				if (!validate())
				{
					// Nothing is sent while the page's validation fails.
					warning(GUIHelperTools.ValidationErrorString);
					return;
				}
				await Submit();
			});

			// A car added on the vehicle page has to show up here.
			WRMessagingCenter.Subscribe<VehicleManager>(this, VehicleManager.VehiclesChangedEvent);

			// Runs without being awaited, so the constructor returns before any data is in the
			// form.
			Load().Forget();
		}

		#region Properties

		/// <summary>
		/// isModification changes only in Load, which raises PropertyChanged for this and the other
		/// derived properties itself.
		/// </summary>
		public string PageTitle => isModification ? Vernacular.Catalog.GetString("Modify ad") : Vernacular.Catalog.GetString("New ad");
		public string SubmitAdButtonText => isModification ? Vernacular.Catalog.GetString("Save changes") : Vernacular.Catalog.GetString("Post ad");
		public string IsLoadingString { get => isLoadingString; private set => Set(ref isLoadingString, value); }
		public bool IsLoading2 { get => isLoading2; set => Set(ref isLoading2, value); }

		public DateTime MinDate => DateTime.Today;
		public DateTime TripDate { get => tripDate; set => Set(ref tripDate, value); }
		public bool TripDateIsEmpty { get => tripDateIsEmpty; set => Set(ref tripDateIsEmpty, value); }
		/// <summary>
		/// Depends on RegularTrip and isModification, so both the RegularTrip setter and Load
		/// notify it.
		/// </summary>
		public bool LeavingNowButtonVisible => !RegularTrip && !isModification;

		public bool RegularTrip
		{
			get => regularTrip;
			set
			{
				if (Set(ref regularTrip, value))
					OnPropertyChanged(nameof(LeavingNowButtonVisible));
			}
		}

		/// <summary>
		/// Selected weekdays of a regular trip, 0 being Monday.
		/// </summary>
		public List<int> DaysOfWeekIndices { get => daysOfWeekIndices; set => Set(ref daysOfWeekIndices, value); }

		public List<CarOfferFavourite> Templates
		{
			get => templates;
			private set
			{
				if (Set(ref templates, value))
					OnPropertyChanged(nameof(TemplatesVisible));
			}
		}
		public bool TemplatesVisible => Templates != null && Templates.Count > 0;

		public CarOfferFavourite ChosenTemplate
		{
			get => chosenTemplate;
			set
			{
				// Only a real change to a non-null template loads it; picking the same template
				// again does not re-apply it.
				if (Set(ref chosenTemplate, value) && value != null)
					ApplyTemplate(value).Forget();
			}
		}

		public NewAdCarOfferWayPoint Departure
		{
			get => departure;
			set
			{
				// CostControlsVisible depends on both ends, so both setters raise it.
				if (Set(ref departure, value))
					OnPropertyChanged(nameof(CostControlsVisible));
			}
		}

		public NewAdCarOfferWayPoint Arrival
		{
			get => arrival;
			set
			{
				if (Set(ref arrival, value))
					OnPropertyChanged(nameof(CostControlsVisible));
			}
		}

		/// <summary>
		/// Replaced as a whole on every change: the route control redraws only for a new list.
		/// </summary>
		public List<NewAdCarOfferWayPoint> Stops { get => stops; private set => Set(ref stops, value); }

		public Command SelectDepartureCommand { get; private set; }
		public Command SelectArrivalCommand { get; private set; }
		public Command EditStopCommand { get; private set; }
		public Command DeleteStopCommand { get; private set; }
		public ICommand NewStopCommand { get; private set; }
		public ICommand LeavingNowCommand { get; private set; }

		/// <summary>
		/// The price can be given once the route is known.
		/// </summary>
		public bool CostControlsVisible => Departure != null && Arrival != null;

		/// <summary>
		/// Price for the whole route per passenger; -1 while not given.
		/// </summary>
		public int TotalCost { get => totalCost; set => Set(ref totalCost, value); }
		public string Currency { get => currency; private set => Set(ref currency, value); }
		public string TotalCostForPassenger { get => totalCostForPassenger; private set => Set(ref totalCostForPassenger, value); }
		public string FeeHelpText { get => feeHelpText; private set => Set(ref feeHelpText, value); }
		/// <summary>
		/// feeMatrix is a plain field, so RefreshTripInfo and OnTripInfo raise this notification by
		/// hand.
		/// </summary>
		public bool FeeMatrixVisible => feeMatrix != null;
		public ICommand CurrencyCommand { get; private set; }
		public ICommand FeeMatrixCommand { get; private set; }

		/// <summary>
		/// Booking fee added to the total cost for the passenger at the last lookup.
		/// </summary>
		public float LastCommissionFee { get; private set; }

		public List<Vehicle> Cars
		{
			get => cars;
			private set
			{
				if (Set(ref cars, value))
					OnPropertyChanged(nameof(NewCarVisible));
			}
		}
		/// <summary>
		/// The "new car" action is offered only while the user has no vehicle.
		/// </summary>
		public bool NewCarVisible => Cars.Count == 0;
		public ICommand NewVehicleCommand { get; private set; }

		public Vehicle SelectedCar
		{
			get => selectedCar;
			set
			{
				// A new car changes the capacity, so the seat list is rebuilt and FreePlaces is
				// clamped.
				if (Set(ref selectedCar, value))
					UpdateFreePlaceItems();
			}
		}

		public List<string> FreePlaceItems { get => freePlaceItems; private set => Set(ref freePlaceItems, value); }
		public int FreePlaces { get => freePlaces; set => Set(ref freePlaces, value); }

		public bool PayCard { get => payCard; set => Set(ref payCard, value); }
		public bool PayCardVisible => pageData != null && RegionalSettings.HasBusinessUsers && pageData.UserIsCompanyUser;

		public bool Highway { get => highway; set => Set(ref highway, value); }
		public bool SmallBagsOnly { get => smallBagsOnly; set => Set(ref smallBagsOnly, value); }
		public bool PetsAllowed { get => petsAllowed; set => Set(ref petsAllowed, value); }
		public bool InfantSeats { get => infantSeats; set => Set(ref infantSeats, value); }
		public bool ComfortableSeats { get => comfortableSeats; set => Set(ref comfortableSeats, value); }
		public bool Wifi { get => wifi; set => Set(ref wifi, value); }
		public bool MaskRequired { get => maskRequired; set => Set(ref maskRequired, value); }
		public bool BikeTransport { get => bikeTransport; set => Set(ref bikeTransport, value); }
		public bool FemaleAd { get => femaleAd; set => Set(ref femaleAd, value); }
		public bool FemaleAdVisible => pageData != null && pageData.UserIsFemale;

		public bool SaveToFavorites { get => saveToFavorites; set => Set(ref saveToFavorites, value); }
		public string FavoriteName { get => favoriteName; set => Set(ref favoriteName, value); }
		public string Comments { get => comments; set => Set(ref comments, value); }

		public ICommand SubmitCommand { get; private set; }

		#endregion

		/// <summary>
		/// Returns whether the value changed, so setters raise dependent notifications only on a
		/// real change. Reference types without their own Equals, such as List, compare by
		/// reference.
		/// </summary>
		bool Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
		{
			if (EqualityComparer<T>.Default.Equals(field, value))
				return false;
			field = value;
			OnPropertyChanged(propertyName);
			return true;
		}

		async Task Load()
		{
			IsLoadingString = Vernacular.Catalog.GetString("Loading...");
			IsLoading = true;
			// The loader's data says whether this is a new ad or a modification and carries cars,
			// templates and defaults.
			var data = (await loader.GetNewOrLast()) as NewAdPageData;
			IsLoading = false;
			if (!data.OK)
			{
				// On failure pageData stays null and the form stays empty.
				await errorHandler(data.ErrorMessage);
				return;
			}

			pageData = data;
			isModification = data.IsAdModification;
			OnPropertyChanged(nameof(PageTitle));
			OnPropertyChanged(nameof(SubmitAdButtonText));
			OnPropertyChanged(nameof(LeavingNowButtonVisible));
			OnPropertyChanged(nameof(PayCardVisible));
			OnPropertyChanged(nameof(FemaleAdVisible));

			Cars = data.VehicleList;
			// Defaults to the first car; the fill methods replace it when they find a matching
			// one.
			SelectedCar = Cars.FirstOrDefault();
			Templates = data.FavouriteList;

			// A modification copies the whole offer; a new ad takes only the last ad's settings;
			// without either the form stays blank.
			if (isModification)
				await FillFromOffer(data.Offer, data.IsRegular);
			else if (data.LastNewAdTemplate != null)
				FillFromDefaults(data.LastNewAdTemplate);

			// Starts the route lookup for a route filled from an offer; with no route it only
			// clears the fee state.
			RefreshTripInfo();
		}

		async Task FillFromOffer(CarOfferWithDetails offer, bool isRegular)
		{
			Departure = new NewAdCarOfferWayPoint(offer.Departure);
			Arrival = new NewAdCarOfferWayPoint(offer.Arrival);
			Stops = offer.Stops?.Select(s => new NewAdCarOfferWayPoint(s)).ToList() ?? new List<NewAdCarOfferWayPoint>();
			TripDate = offer.Departure.DateTime.Value.Date;
			TripDateIsEmpty = false;
			RegularTrip = isRegular;
			// The trip date's own weekday is the starting point; for a regular ad the next step
			// may replace it.
			DaysOfWeekIndices = GUIHelperTools.GetZeroBasedDOW(TripDate.DayOfWeek);
			// All dates of a regular ad are modified: start with the weekdays of the dates the server lists for its group.
			RegularCarOfferServerMessage regular = null;
			// The group's dates are read only when the request succeeds and the group is in the
			// answer. For example, dates on Mondays and Wednesdays give [0, 2], without duplicates
			// and in order.
			if (isRegular && await ServerRequest(true, async () => regular = await AdManager.Instance.GetRegularCarOffers(CarOfferType.futureregular)) && regular.ContainsKey(offer.GroupID))
				DaysOfWeekIndices = regular[offer.GroupID].Dates.Values.SelectMany(d => GUIHelperTools.GetZeroBasedDOW(d.Date.DayOfWeek)).Distinct().OrderBy(d => d).ToList();
			Currency = AppCurrencies.GetValidatedCurrency(offer.Currency);
			int fee;
			// A fee text that is not a number leaves TotalCost as it was.
			if (int.TryParse(offer.Fee, out fee))
				TotalCost = fee;
			// The offer's car is matched by plate number; with no match the first car stays
			// selected.
			SelectedCar = Cars.Find(c => c.PlateNumber == offer.Vehicle.PlateNumber) ?? SelectedCar;
			FreePlaces = offer.FreePlaces;
			Comments = offer.Comment;
			ApplyFlags(offer.Flag);
		}

		/// <summary>
		/// The values of the last ad posted, for everything but the route and date.
		/// </summary>
		void FillFromDefaults(CarOfferDefaults defaults)
		{
			// Defaults match the car by ID, not by plate; FemaleAd is not part of the defaults and
			// keeps its value.
			SelectedCar = Cars.Find(c => c.ID == defaults.VehicleID) ?? SelectedCar;
			int places;
			if (int.TryParse(defaults.FreePlaces, out places))
				FreePlaces = places;
			Comments = defaults.Comment;
			Currency = AppCurrencies.GetValidatedCurrency(defaults.Currency);
			PayCard = defaults.PayCard;
			Highway = defaults.Highway;
			SmallBagsOnly = defaults.HandPack;
			PetsAllowed = defaults.Animal;
			InfantSeats = defaults.Babyseat;
			BikeTransport = defaults.Bike;
			ComfortableSeats = defaults.Comfort;
			Wifi = defaults.Wifi;
			MaskRequired = defaults.Mask;
		}

		async Task ApplyTemplate(CarOfferFavourite template)
		{
			IsLoadingString = Vernacular.Catalog.GetString("Loading...");
			CarOfferFavouriteDetails details = null;
			// On a failed request the form is left as it was.
			if (!await ServerRequest(false, async () => details = await AdManager.Instance.GetFavourite(template.GroupID)))
				return;

			Departure = details.Departure;
			Arrival = details.Arrival;
			// The template's waypoints are used as they come and replace the whole route, stops
			// included.
			Stops = details.Stops ?? new List<NewAdCarOfferWayPoint>();
			Currency = AppCurrencies.GetValidatedCurrency(details.Currency);
			TotalCost = details.TotalCost;
			SelectedCar = Cars.Find(c => c.ID == details.VehicleID) ?? SelectedCar;
			int places;
			if (int.TryParse(details.FreePlaces, out places))
				FreePlaces = places;
			Comments = details.Comment;
			ApplyFlags(details.Flag);
			// Runs after ApplyFlags, so the template's own PayCard value wins over the pay_card
			// flag.
			PayCard = details.PayCard;
			RefreshTripInfo();
		}

		/// <summary>
		/// Every option is overwritten, also those missing from the flag set, which become false.
		/// </summary>
		void ApplyFlags(CarOfferFlag flag)
		{
			Highway = flag.HasFlag(CarOfferFlag.highway);
			SmallBagsOnly = flag.HasFlag(CarOfferFlag.handpack);
			PetsAllowed = flag.HasFlag(CarOfferFlag.animal);
			InfantSeats = flag.HasFlag(CarOfferFlag.baby_seat);
			BikeTransport = flag.HasFlag(CarOfferFlag.bike);
			ComfortableSeats = flag.HasFlag(CarOfferFlag.comfort);
			Wifi = flag.HasFlag(CarOfferFlag.wifi);
			MaskRequired = flag.HasFlag(CarOfferFlag.mask_required);
			FemaleAd = flag.HasFlag(CarOfferFlag.only_woman);
			PayCard = flag.HasFlag(CarOfferFlag.pay_card);
		}

		CarOfferFlag GetFlags()
		{
			var flag = CarOfferFlag.None;
			if (Highway) flag |= CarOfferFlag.highway;
			if (SmallBagsOnly) flag |= CarOfferFlag.handpack;
			if (PetsAllowed) flag |= CarOfferFlag.animal;
			if (InfantSeats) flag |= CarOfferFlag.baby_seat;
			if (BikeTransport) flag |= CarOfferFlag.bike;
			if (ComfortableSeats) flag |= CarOfferFlag.comfort;
			if (Wifi) flag |= CarOfferFlag.wifi;
			if (MaskRequired) flag |= CarOfferFlag.mask_required;
			if (FemaleAd) flag |= CarOfferFlag.only_woman;
			// Exactly one of pay_card and pay_cash is always set.
			flag |= PayCard ? CarOfferFlag.pay_card : CarOfferFlag.pay_cash;
			return flag;
		}

		/// <summary>
		/// Seats offered go from 1 to the chosen car's capacity.
		/// </summary>
		void UpdateFreePlaceItems()
		{
			// No car, or a capacity of 0, still gives one seat. With capacity 4 the items are "1"
			// to "4", and a FreePlaces of 6 becomes 4.
			int capacity = Math.Max(SelectedCar != null ? SelectedCar.Capacity : 0, 1);
			FreePlaceItems = Enumerable.Range(1, capacity).Select(i => i.ToString()).ToList();
			if (FreePlaces < 1 || FreePlaces > capacity)
				FreePlaces = capacity;
			else
				OnPropertyChanged(nameof(FreePlaces));
		}

		/// <summary>
		/// Departure, then stops in order, then arrival, e.g. [A, B, C]; both ends must be set.
		/// </summary>
		List<string> GetAllCities()
		{
			var cities = new List<string> { Departure.City };
			cities.AddRange(Stops.Select(s => s.City));
			cities.Add(Arrival.City);
			return cities;
		}

		async Task<NewAdCarOfferWayPoint> AskWaypoint(NewAdCarOfferWayPoint wp, NewAdCarOfferWayPoint last, bool hasHopOnOff)
		{
			// The waypoint page completes this source, and the awaiting command resumes only then.
			var result = new TaskCompletionSource<NewAdCarOfferWayPoint>();
			await navigation.PushAsync(new WaypointInputPage(wp, last, hasHopOnOff, result));
			return await result.Task;
		}

		/// <summary>
		/// Asks the route provider for the distances and times between all waypoints.
		/// </summary>
		void RefreshTripInfo()
		{
			// Each call takes a new number. With requests 3 and 4 running, only the answer with
			// number 4 is used, because the check below compares it with the current counter.
			int request = ++tripInfoRequest;
			// Old distances, fees and price are cleared at once, so nothing stale shows while
			// waiting or once the route is incomplete.
			tripInfo = null;
			feeMatrix = null;
			OnPropertyChanged(nameof(FeeMatrixVisible));
			FeeHelpText = "";
			TotalCostForPassenger = FeeMatrixIntType.InvalidDisplayedStringValue;

			// The counter has already moved on, so any pending answer for an older route is
			// dropped too.
			if (Departure == null || Arrival == null)
				return;

			// The city list is taken when the request starts and passed to OnTripInfo, so the
			// matrix keys match the route that was asked for.
			var cities = GetAllCities();
			// The route provider may answer on another thread, and the manager works on the stop
			// list it gets, so it gets a copy.
			AdManager.Instance.GetTripInfo(Departure, Arrival, new List<NewAdCarOfferWayPoint>(Stops), cities,
				info => Device.BeginInvokeOnMainThread(() =>
				{
					if (request == tripInfoRequest)
						OnTripInfo(info, cities);
				}),
				error => Device.BeginInvokeOnMainThread(() =>
				{
					// A failed lookup is only logged; tripInfo stays null and the fee matrix stays
					// hidden.
					Logger.Log(LogLevel.Warning, error);
				}));
		}

		void OnTripInfo(TripInfo info, List<string> cities)
		{
			tripInfo = info;
			UpdateFeeHelpText();
			// The leg fee matrix exists only for a route with stops.
			if (Stops.Count > 0)
			{
				feeMatrix = new FeeMatrixIntType();
				// One key per ordered pair i < j of cities, so n cities give n(n-1)/2 keys; A, B,
				// C gives A-B, A-C and B-C.
				for (int i = 0; i < cities.Count - 1; i++)
					for (int j = i + 1; j < cities.Count; j++)
						feeMatrix.Add(new FeeMatrixKey(cities[i], cities[j]), FeeMatrixIntType.InvalidValue);
				FillFeeMatrix();
			}
			OnPropertyChanged(nameof(FeeMatrixVisible));
			RefreshPassengerPrice().Forget();
		}

		void UpdateFeeHelpText()
		{
			// The suggested price comes from the whole-route distance in the current currency;
			// ChangeCurrency rebuilds this text.
			FeeHelpText = Vernacular.Catalog.Format(Vernacular.Catalog.GetString("Suggested price for {0} km: {1} {2}", "0: distance, 1: price, 2: currency"),
				tripInfo.FromToDistanceInKm, CurrencyMagic.GetTripCost(tripInfo.FromToDistanceInKm, Currency), Currency);
		}

		/// <summary>
		/// Shares the total cost out to the legs by their distance; the whole route costs the total.
		/// Without a total every leg is left without a fee.
		/// </summary>
		void FillFeeMatrix()
		{
			var cities = GetAllCities();
			foreach (var key in feeMatrix.Keys.ToList())
			{
				int fee = FeeMatrixIntType.InvalidValue;
				int distance = 0;
				// The whole-route key takes the total unchanged, even when it is still the invalid
				// marker.
				if (key.FromCity == cities.First() && key.ToCity == cities.Last())
					fee = TotalCost;
				else if (TotalCost > 0 && tripInfo.FromToDistanceInKm > 0 && tripInfo.TripDistancesInKm.Find(key.FromCity, key.ToCity, ref distance))
					fee = CurrencyMagic.GetRoundedCost((double)TotalCost * distance / tripInfo.FromToDistanceInKm, Currency);
				feeMatrix[key] = fee;
			}
		}

		/// <summary>
		/// Called when the total cost was edited: the leg fees follow it in proportion, or are
		/// shared out anew when there was no total before.
		/// </summary>
		public void AdjustFeeMatrixToTotal(int oldTotal, int newTotal)
		{
			// Without a matrix (no stops) only the passenger price is refreshed.
			if (feeMatrix != null && oldTotal != newTotal)
			{
				// A total that was or became unset cannot be scaled, so the legs are shared out
				// again by distance.
				if (oldTotal <= 0 || newTotal <= 0)
				{
					FillFeeMatrix();
				}
				else
				{
					var cities = GetAllCities();
					foreach (var key in feeMatrix.Keys.ToList())
					{
						// Scales the current fees, which keeps values edited on the fee page: 3000
						// to 3600 turns a 750 leg into 900. Legs without a fee stay without one.
						if (key.FromCity == cities.First() && key.ToCity == cities.Last())
							feeMatrix[key] = newTotal;
						else if (feeMatrix[key] > 0)
							feeMatrix[key] = CurrencyMagic.GetRoundedCost((double)feeMatrix[key] * newTotal / oldTotal, Currency);
					}
				}
			}
			RefreshPassengerPrice().Forget();
		}

		/// <summary>
		/// Passenger's price: the total cost plus the booking fee.
		/// </summary>
		async Task RefreshPassengerPrice()
		{
			// A negative total (also the invalid marker) or no route data shows no price; a total
			// of 0 is still priced.
			if (TotalCost < 0 || tripInfo == null)
			{
				TotalCostForPassenger = FeeMatrixIntType.InvalidDisplayedStringValue;
				return;
			}
			try
			{
				// The booking fee is a float, so the result may have decimals; Convert.ToString
				// formats it with the current culture.
				LastCommissionFee = await AdManager.Instance.GetBookingPrice(TotalCost, tripInfo.FromToDistanceInKm, Currency, Departure, Arrival);
				TotalCostForPassenger = Convert.ToString(TotalCost + LastCommissionFee);
			}
			catch (Exception ex)
			{
				Logger.LogException<DefaultLogFilter>(ex, "RefreshPassengerPrice");
				TotalCostForPassenger = FeeMatrixIntType.InvalidDisplayedStringValue;
			}
		}

		void ChangeCurrency(string newCurrency)
		{
			// Choosing the current currency again does nothing, so amounts are not converted
			// twice.
			if (newCurrency == Currency)
				return;
			// Converts from the old Currency, which is why Currency changes only after all amounts
			// are converted.
			if (TotalCost > 0)
				TotalCost = CurrencyMagic.ChangeCurrency(TotalCost, Currency, newCurrency);
			if (feeMatrix != null)
			{
				foreach (var key in feeMatrix.Keys.ToList())
				{
					// Legs without a fee keep the marker instead of being converted.
					if (feeMatrix[key] > 0)
						feeMatrix[key] = CurrencyMagic.ChangeCurrency(feeMatrix[key], Currency, newCurrency);
				}
			}
			Currency = newCurrency;
			// The help text needs the route distance, so it is rebuilt only when tripInfo is
			// known.
			if (tripInfo != null)
				UpdateFeeHelpText();
			RefreshPassengerPrice().Forget();
		}

		public bool TotalCostValid()
		{
			return CurrencyMagic.FeeIsValid(TotalCost, Currency);
		}

		/// <summary>
		/// Every leg needs a valid fee when the route has stops.
		/// </summary>
		public bool FeeDetailsValid()
		{
			// Without stops there is no matrix, and this check passes.
			return feeMatrix == null || feeMatrix.Values.All(fee => CurrencyMagic.FeeIsValid(fee, Currency));
		}

		/// <summary>
		/// Today's ride starting now; the arrival time follows from the travel time.
		/// </summary>
		void LeaveNow()
		{
			// The date is set to today even when no departure has been chosen yet.
			TripDate = DateTime.Today;
			TripDateIsEmpty = false;
			if (Departure == null)
				return;

			var now = DateTime.Now;
			// A changed copy replaces the departure, so its setter receives a new object and the
			// old waypoint is not modified.
			var newDeparture = Departure.Clone();
			// Seconds are dropped; the time keeps hours and minutes.
			newDeparture.TimeSpan = new TimeSpan(now.Hour, now.Minute, 0);
			Departure = newDeparture;

			if (Arrival == null)
				return;

			IsLoading2 = true;
			AdManager.Instance.GetTripTime(newDeparture, Arrival,
				travelTime => Device.BeginInvokeOnMainThread(() =>
				{
					var newArrival = Arrival.Clone();
					// Uses newDeparture captured above and wraps past midnight: 23:30 plus 90
					// minutes is 1500 minutes, 1500 % 1440 = 60, which is 01:00.
					newArrival.TimeSpan = TimeSpan.FromMinutes((int)(newDeparture.TimeSpan + travelTime).TotalMinutes % (24 * 60));
					Arrival = newArrival;
					IsLoading2 = false;
				}),
				error => Device.BeginInvokeOnMainThread(() =>
				{
					Logger.Log(LogLevel.Warning, error);
					IsLoading2 = false;
				}));
		}

		/// <summary>
		/// After posting, the same page offers the way back: the route reversed, with passengers
		/// getting in where they got out before.
		/// </summary>
		public void PrepareForReturnTrip()
		{
			// Stops are cloned before reversing and swapping in/out, so the posted ad's waypoints
			// are not changed; A-B-C becomes C-B-A.
			var newStops = Stops.Select(s => s.Clone()).Reverse().ToList();
			newStops.ForEach(s => s.ExchangeInOut());
			var oldDeparture = Departure;
			Departure = Arrival;
			Arrival = oldDeparture;
			Stops = newStops;
			// The favourite settings are cleared, so the return trip is not saved as a template
			// with the same name.
			SaveToFavorites = false;
			FavoriteName = "";
			// The reversed route needs new distances; the kept total is shared out to its legs
			// again.
			RefreshTripInfo();
			resetVisuals();
		}

		NewAdMessage GetMessage()
		{
			var msg = new NewAdMessage
			{
				Departure = Departure,
				Arrival = Arrival,
				Stops = Stops,
				Fee = TotalCost,
				Currency = Currency,
				FreePlaces = FreePlaces,
				Comment = Comments,
				Flag = GetFlags(),
				PayCard = PayCard,
				PayCash = !PayCard,
				SaveAsFavourite = SaveToFavorites,
				FavouriteName = FavoriteName
			};
			// Requires a selected car; the plate is written into the vehicle object of the
			// message.
			msg.Vehicle.PlateNumber = SelectedCar.PlateNumber;

			// A regular ride sends weekdays in server numbering and no date; a single ride sends
			// an empty weekday list and the date.
			if (RegularTrip)
			{
				msg.RegularDOWs = GUIHelperTools.ZeroBasedDOWToDallelinDOW(DaysOfWeekIndices);
			}
			else
			{
				msg.RegularDOWs = new List<int>();
				msg.UniqueDate = GUIHelperTools.GetServerUploadDateTimeString(TripDate);
			}

			// Leg fees are sent only for a route with stops, in the city order of GetAllCities.
			if (feeMatrix != null)
				msg.InitializePartFees(GetAllCities(), feeMatrix);

			// A modification names the offer group it replaces.
			if (isModification)
				msg.ModifyCarOfferHelperGroupId = pageData.Offer.GroupID;

			return msg;
		}

		async Task Submit()
		{
			var msg = GetMessage();
			CarOfferReturnMessage result = null;
			// Kept as a flag so navigation happens only after finally has turned IsLoading off.
			bool validationRequired = false;

			IsLoadingString = isModification ? Vernacular.Catalog.GetString("Saving your ad...") : Vernacular.Catalog.GetString("Posting your ad...");
			IsLoading = true;
			try
			{
				result = isModification
					? await AdManager.Instance.ModifyCarOffer(pageData.Offer.CarOfferID, msg)
					: await AdManager.Instance.SubmitNewCarOffer(msg);
			}
			catch (UserNotValidatedException e)
			{
				Logger.LogServerResponse<DefaultLogFilter>(e);
				validationRequired = true;
			}
			catch (Exception ex)
			{
				Logger.LogServerResponse<DefaultLogFilter>(ex);
				// Any other failure shows the error without awaiting it; result stays null, so
				// nothing is opened.
				errorHandler(GUIHelperTools.GetServerErrorString(ex)).Forget();
			}
			finally
			{
				IsLoading = false;
			}

			if (validationRequired)
			{
				// After validation the callback runs Submit again, which rebuilds the message from
				// the form's current values.
				await navigation.PushAsync(new PhoneValidationPage(pageData.UserPhoneNumber, () => Submit().Forget(), true));
			}
			else if (result != null)
			{
				bool allowReturnTrip = ((NewAdPageLoader)loader).AllowReturnTrip;
				// The finished page gets this view model itself, not a copy of its data.
				await navigation.PushAsync(new AdFinishedPage(this, result, allowReturnTrip, isModification));
			}
		}

		/// <summary>
		/// The car list changed (a car was added on the vehicle page): reloads it and keeps the
		/// chosen car if it is still there.
		/// </summary>
		public void Refresh(RefreshManager sender, bool silentOnError)
		{
			// Both arguments are ignored; the reload runs without being awaited.
			ReloadCars().Forget();
		}

		async Task ReloadCars()
		{
			try
			{
				// The plate is read before the list is replaced, so the same car can be chosen
				// again in the new list. Without it the first car is chosen, or none when the list
				// is empty.
				var plate = SelectedCar?.PlateNumber;
				Cars = await VehicleManager.Instance.GetVehicles();
				SelectedCar = Cars.Find(c => c.PlateNumber == plate) ?? Cars.FirstOrDefault();
			}
			catch (Exception ex)
			{
				// On failure the old list and selection stay.
				Logger.LogException<DefaultLogFilter>(ex, "ReloadCars");
			}
		}
	}
}
