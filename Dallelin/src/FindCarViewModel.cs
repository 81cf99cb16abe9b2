/*
 * Holds the ride search form as bindable properties: route endpoints, date, hour window and
 * filters. When SearchCommand runs, it turns them into a SendSearchMessage. The today, tomorrow
 * and after-tomorrow toggles, TripDate and DisregardDate keep each other consistent through their
 * setters. Choosing today after GetLocation has stored a position switches on RightNowMode, which
 * replaces the start coordinates with the device position plus a radius. PrepareResultPage builds
 * the message, stores it as a recent (and optionally favorite) template, sends analytics and opens
 * the result page. LoadSearchTemplate does the reverse and refills the form from a stored
 * template.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Common;
using Vernacular;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace Dallelin
{
    public class FindCarViewModel : BaseViewModel
    {
        /// <summary>
        /// Both endpoints start as places built from text rather than as null, so the getters, the
        /// swap command's can-execute check and GetSendSearchMessage can call methods on them
        /// before the user picks anything.
        /// </summary>
        private ILocationOrPlace startCityPredicted = new SimpleLocationOrPlace("");
        private ILocationOrPlace destinationCityPredicted = new SimpleLocationOrPlace("");

        /// <summary>
        /// With tripDate at today and disregardDate true, the request carries no date at all until
        /// a date or day toggle is chosen.
        /// </summary>
        private DateTime tripDate = DateTime.Today;
        private DateTime minDate = DateTime.Now;
        private int searchInterval;
        private int customFromHour;
        /// <summary>
        /// The hour window defaults to 0–24, the whole day; LoadSearchTemplate maps a stored 0/0
        /// window back to this same pair.
        /// </summary>
        private int customToHour = 24;
        private int maxFare;
        private int minSeats;
        private string driverName = "";
        private SearchFilterEnum _BusinessAds;
        private SearchFilterEnum _Highway;
        private SearchFilterEnum _PremiumUsers;
        private SearchFilterEnum _FemaleAds;
        private SearchFilterEnum bikeTransport;
        private SearchFilterEnum animals;

        private string favoriteName;
        private bool saveToFavorites;
        private bool dateIsEmpty;
        private bool femaleAdsVisible = true;
        private bool isLoading2 = false;
        private bool isLoading2Visible = false;
        private bool isLoading3 = false;
        private bool rightNowMode = false;
        private bool todayToggled = false;
        private bool tomorrowToggled = false;
        private bool disregardDate = true;
        private bool afterTomorrowToggled = false;
        /// <summary>
        /// Radius and its picker index start in step, because index 2 maps to radius 10 in the
        /// CurrentLocationSearchRadiusIndex setter.
        /// </summary>
        private int currentLocationSearchRadius = 10;
        private int currentLocationSearchRadiusIndex = 2;
        /// <summary>
        /// Device position from the last successful GetLocation. Both values are zeroed whenever
        /// StartCityPredicted is set, and TodayToggled reads a latitude of 0 as no position.
        /// </summary>
        private double CurrentLongitude;
        private double CurrentLatitude;
        private string currentLocation;

        /// <summary>
        /// Items for the three-state filter pickers; the list is built once when the type is first
        /// used, so its display text is localized at that moment.
        /// </summary>
        public static System.Collections.Generic.List<SearchFilterClass> SearchFilterEnumStrings { get; } = new System.Collections.Generic.List<SearchFilterClass> {
                new SearchFilterClass {EnumValue = SearchFilterEnum.Yes, DisplayValue = Catalog.GetString("Yes")},
                new SearchFilterClass {EnumValue = SearchFilterEnum.No, DisplayValue = Catalog.GetString("No")},
                new SearchFilterClass {EnumValue = SearchFilterEnum.DoesNotMatter, DisplayValue = Catalog.GetString("Doesn't matter")}
            };

        public FindCarViewModel(ErrorHandler handler, INavigation nav, bool rightNow)
        {
            errorHandler = handler;
            navigation = nav;

            RightNowMode = rightNow;

            // Swapping goes through both property setters, so it raises notifications and, via the
            // StartCityPredicted setter, clears the stored device position and leaves
            // RightNowMode. It can run only when both endpoints have non-empty text and
            // RightNowMode is off.
            SwapCitiesCommand = new Command(() =>
            {
                ILocationOrPlace tmp = DestinationCityPredicted;
                DestinationCityPredicted = StartCityPredicted;
                StartCityPredicted = tmp;
            },
                () => StartCityPredicted.ToString() != "" && DestinationCityPredicted.ToString() != "" && !RightNowMode);

            SearchCommand = new Command(async () =>
            {
                await PrepareResultPage();
            });

            // Default value of search interval is taken from Settings
            SearchInterval = RegionalSettings.SearchDefaultDays;
            // No day toggle is set yet, so this leaves DisregardDate true.
            CalculateDisregardDate();

            // Not awaited, so the constructor returns before the user data arrives and
            // FemaleAdsVisible keeps its initial true until the call completes.
            DetermineSearchRights().Forget();
        }




        /// <summary>
        /// When logged in, FemaleAdsVisible is true only if the server user's Gender equals
        /// UserGender.no; anonymous users always get false.
        /// </summary>
        async Task DetermineSearchRights()
        {
            if (LocalUserManager.Instance.LoggedIn)
            {
                var user = await LocalUserManager.Instance.GetUserServerData();
                FemaleAdsVisible = user.Gender == UserGender.no;
            }
            else
            {
                FemaleAdsVisible = false;
            }
        }

        /// <summary>
        /// Asks for location-when-in-use permission and returns quietly without any message if it
        /// is refused. On success the place becomes the start endpoint and its coordinates are kept
        /// for right-now searches. A null result reports an error; an exception is logged,
        /// reported, and resets both the loading flag and RightNowMode.
        /// </summary>
        public async Task GetLocation()
        {
            try
            {
                var status = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();

                if (status != PermissionStatus.Granted)
                {
                    return;
                }

                IsLoading2 = true;

                ILocationOrPlace ret = await MapManager.Instance.GetCurrentLocation();

                IsLoading2 = false;

                bool assigned = false;
                if (ret != null)
                {
                    CurrentLongitude = ret.GetLongitude();
                    CurrentLatitude = ret.GetLatitude();

                    // If today is already toggled, the position completes the right-now condition
                    // at once. Otherwise the TodayToggled setter turns it on later, because
                    // CurrentLatitude is now non-zero.
                    if (todayToggled)
                    {
                        RightNowMode = true;
                    }

                    // The field is written and notified by hand instead of through the setter,
                    // which would zero CurrentLatitude and CurrentLongitude and reset the
                    // RightNowMode just set above.
                    startCityPredicted = ret;

                    OnPropertyChanged("StartCityPredicted");

                    assigned = true;
                }

                if (!assigned)
                {
                    await errorHandler(Catalog.GetString("Could not get current location."));
                }
            }
            catch (Exception ex)
            {
                Logger.LogException<DefaultLogFilter>(ex, "GetLocation");
                // The error report is not awaited, so the loading flag and mode are reset straight
                // away.
                errorHandler(ex.GetServerErrorString()).Forget();

                IsLoading2 = false;
                RightNowMode = false;
            }
        }
        /// <summary>
        /// Clears only the favorite-saving inputs; route, date and filters keep their values.
        /// </summary>
        public void ResetFields()
        {
            FavoriteName = "";
            SaveToFavorites = false;
        }

        /// <summary>
        /// The endpoint setters compare interface references, so the new place objects always count
        /// as a change, and loading a template therefore also clears the stored device position.
        /// </summary>
        public void LoadSearchTemplate(SearchTemplate template)
        {
            RightNowMode = false;

            StartCityPredicted = new SimpleLocationOrPlace(template.Search.From);
            DestinationCityPredicted = new SimpleLocationOrPlace(template.Search.To);

            FemaleAds = template.Search.WomanFlag;
            Highway = template.Search.HighWayFlag;
            BusinessAds = template.Search.ProfessionalFlag;
            ComfortSeats = template.Search.ComfortFlag;
            BikeTransport = template.Search.BikeFlag;
            Animals = template.Search.AnimalFlag;
            MaxFare = template.Search.MaxFare;
            MinSeats = template.Search.MinFreeSpaces;
            DriverName = template.Search.DriverName;

            SearchInterval = template.SurroundDays;

            // A stored 0/0 window means no hour limit and becomes 0–24; any other pair is copied
            // as is, e.g. 6/18 stays 6–18.
            if (template.Search.FromHour == 0 && template.Search.ToHour == 0)
            {
                CustomFromHour = 0;
                CustomToHour = 24;
            }
            else
            {
                CustomFromHour = template.Search.FromHour;
                CustomToHour = template.Search.ToHour;
            }

            // Each toggle setter recomputes DisregardDate, so DisregardDate is forced true only
            // after all three toggles are off.
            AfterTomorrowToggled = false;
            TodayToggled = false;
            TomorrowToggled = false;
            DisregardDate = true;

            // A date is restored only for a dated template whose day is today or later; a search
            // saved for yesterday loads with no date. DisregardDate is cleared explicitly because
            // the TripDate setter does nothing when the stored day equals the current one.
            if (!template.AllDatesSearch && template.DateIsUsed)
            {
                if (template.UsedDate.Date >= DateTime.Now.Date)
                {
                    TripDate = template.UsedDate;
                    DisregardDate = false;
                }
            }
        }

        /// <summary>
        /// Copies the form into a new search request. Coordinates are written as
        /// "latitude|longitude" with commas turned into dots, so a culture with decimal commas
        /// gives "48.2|16.37" rather than "48,2|16,37".
        /// </summary>
        private SendSearchMessage GetSendSearchMessage()
        {
            // Making of search request
            SendSearchMessage message = new SendSearchMessage();

            message.From = StartCityPredicted.GetCityOnly();
            message.FromDistrict = StartCityPredicted.GetDistrict();
            message.FromCountry = StartCityPredicted.GetCountryOnly();
            message.FromHour = CustomFromHour;
            message.ToHour = CustomToHour;

            if (StartCityPredicted.HasCoordinate())
            {
                message.FromCoordinates = (StartCityPredicted.GetLatitude().ToString() + "|" + StartCityPredicted.GetLongitude().ToString()).Replace(",", ".");
            }

            // This block comes after the start-coordinate block so that right-now mode overwrites
            // those coordinates with the device position. It also adds the radius, with X holding
            // longitude and Y latitude.
            if (RightNowMode)
            {
                message.FromCoordinates = (CurrentLatitude.ToString() + "|" + CurrentLongitude.ToString()).Replace(",", ".");
                message.SearchRadius = CurrentLocationSearchRadius;
                message.XCoordinate = CurrentLongitude;
                message.YCoordinate = CurrentLatitude;
                message.RightNowSearch = true;
            }

            // When DisregardDate is true, neither a date nor SurroundDays is sent, so
            // SearchInterval has no effect.
            if (!DisregardDate)
            {
                message.SetDate(TripDate);
                message.SurroundDays = SearchInterval;
            }

            message.To = DestinationCityPredicted.GetCityOnly();
            message.ToDistrict = DestinationCityPredicted.GetDistrict();
            message.ToCountry = DestinationCityPredicted.GetCountryOnly();

            if (DestinationCityPredicted.HasCoordinate())
            {
                message.ToCoordinates = (DestinationCityPredicted.GetLatitude().ToString() + "|" + DestinationCityPredicted.GetLongitude().ToString()).Replace(",", ".");
            }

            // Every request starts with both page counters at zero and surrounding search off.
            message.PageExact = 0;
            message.PageSurrounding = 0;
            message.SearchSurroundOn = false;

            message.WomanFlag = FemaleAds;
            message.HighWayFlag = Highway;
            message.ProfessionalFlag = BusinessAds;
            message.ComfortFlag = ComfortSeats;
            message.MaxFare = MaxFare;
            message.BikeFlag = BikeTransport;
            message.MinFreeSpaces = MinSeats;
            message.DriverName = DriverName;
            message.AnimalFlag = Animals;

            return message;
        }

        /// <summary>
        /// Shows IsLoading3 while the body runs inside ServerRequest. The body always stores the
        /// search as a recent template, also stores it as a favorite when SaveToFavorites is set,
        /// sends analytics and opens the result page. Neither template write is awaited.
        /// </summary>
        public async Task PrepareResultPage()
        {
            IsLoading3 = true;
            await ServerRequest(false, async () =>
            {
                // Making of search request
                SendSearchMessage message = GetSendSearchMessage();

                if (SaveToFavorites)
                {
                    LocalSettingsManager.Instance.AddToFavouritesAsync(new SearchTemplate(message) { Name = FavoriteName, AllDatesSearch = DisregardDate }).Forget();
                }

                // Recents always record tripDate with DateIsUsed true. AllDatesSearch carries
                // DisregardDate, which is what makes LoadSearchTemplate skip the date for undated
                // searches.
                LocalSettingsManager.Instance.AddToRecentsAsync(new SearchTemplate(message) { UsedDate = tripDate, DateIsUsed = true, SurroundDays = searchInterval, AllDatesSearch = DisregardDate }).Forget();

                // The result page gets null for an undated search and the trip date otherwise.
                DateTime? searchDate = DisregardDate ? null : (DateTime?)TripDate;

                SendAnalyticsEvent(message);

                await navigation.PushAsync(new FindCarResultPage(message, searchDate));
            });
            IsLoading3 = false;
        }

        /// <summary>
        /// The same dictionary goes through both search-event calls of the analytics handler;
        /// countries are lowercased and cities are sent as they are.
        /// </summary>
        private void SendAnalyticsEvent(SendSearchMessage msg)
        {
            IAnalyticsHandler handler = DependencyService.Get<IAnalyticsHandler>();

            Dictionary<string, string> data = new Dictionary<string, string>();
            data.Add("origin_country", msg.FromCountry.ToLower());
            data.Add("destination_country", msg.ToCountry.ToLower());
            data.Add("origin_city", msg.From);
            data.Add("destination_city", msg.To);

            // Right-now searches report today's date; otherwise TripDate is reported, even when
            // the search itself ignores the date.
            DateTime dateTimeToUse = RightNowMode ? DateTime.Today : TripDate;

            data.Add("travel_date", dateTimeToUse.GetDateFormattedStringForAnalytics());

            handler.FirebaseSearchEvent(data);
            handler.FacebookSearchEvent(data);
        }

        /// <summary>
        /// Any new start place, including one from a swap or a template, zeroes the stored device
        /// position and leaves RightNowMode. It also re-evaluates whether the swap command can run.
        /// </summary>
        public ILocationOrPlace StartCityPredicted
        {
            get { return startCityPredicted; }
            set
            {
                if (value != startCityPredicted)
                {
                    startCityPredicted = value;
                    OnPropertyChanged("StartCityPredicted");

                    CurrentLatitude = 0;
                    CurrentLongitude = 0;
                    RightNowMode = false;

                    ((Command)SwapCitiesCommand).ChangeCanExecute();
                }
            }
        }

        /// <summary>
        /// Works like StartCityPredicted but leaves the device position and RightNowMode untouched.
        /// </summary>
        public ILocationOrPlace DestinationCityPredicted
        {
            get { return destinationCityPredicted; }
            set
            {
                if (value != destinationCityPredicted)
                {
                    destinationCityPredicted = value;
                    OnPropertyChanged("DestinationCityPredicted");

                    ((Command)SwapCitiesCommand).ChangeCanExecute();
                }
            }
        }

        /// <summary>
        /// Only the calendar day is compared, so the same day with another time is ignored. A real
        /// change clears the three toggles and only then sets DisregardDate false, because each
        /// toggle setter recomputes DisregardDate and would leave it true. Clearing TodayToggled
        /// also turns RightNowMode off.
        /// </summary>
        public DateTime TripDate
        {
            get { return tripDate; }
            set
            {
                if (value.Date != tripDate.Date)
                {
                    tripDate = value;
                    OnPropertyChanged("TripDate");

                    AfterTomorrowToggled = false;
                    TodayToggled = false;
                    TomorrowToggled = false;
                    DisregardDate = false;
                }
            }
        }

        public DateTime MinDate
        {
            get { return minDate; }
            set
            {
                if (value != minDate)
                {
                    minDate = value;
                    OnPropertyChanged("MinDate");
                }
            }
        }

        /// <summary>
        /// Sent as SurroundDays, but only when a date is used.
        /// </summary>
        public int SearchInterval
        {
            get { return searchInterval; }
            set
            {
                if (value != searchInterval)
                {
                    searchInterval = value;
                    OnPropertyChanged("SearchInterval");
                }
            }
        }

        public int CustomFromHour
        {
            get { return customFromHour; }
            set
            {
                if (value != customFromHour)
                {
                    customFromHour = value;
                    OnPropertyChanged("CustomFromHour");
                }
            }
        }

        public int CustomToHour
        {
            get { return customToHour; }
            set
            {
                if (value != customToHour)
                {
                    customToHour = value;
                    OnPropertyChanged("CustomToHour");
                }
            }
        }

        public string DriverName
        {
            get { return driverName; }
            set
            {
                if (value != driverName)
                {
                    driverName = value;
                    OnPropertyChanged("DriverName");
                }
            }
        }

        public int MaxFare
        {
            get { return maxFare; }
            set
            {
                if (value != maxFare)
                {
                    maxFare = value;
                    OnPropertyChanged("MaxFare");
                }
            }
        }

        public int MinSeats
        {
            get { return minSeats; }
            set
            {
                if (value != minSeats)
                {
                    minSeats = value;
                    OnPropertyChanged("MinSeats");
                }
            }
        }



        public SearchFilterEnum BusinessAds
        {
            get { return _BusinessAds; }
            set
            {
                if (value != _BusinessAds)
                {
                    _BusinessAds = value;
                    OnPropertyChanged("BusinessAds");
                }
            }
        }

        public SearchFilterEnum Highway
        {
            get { return _Highway; }
            set
            {
                if (value != _Highway)
                {
                    _Highway = value;
                    OnPropertyChanged("Highway");
                }
            }
        }

        /// <summary>
        /// Backed by the _PremiumUsers field and sent as ComfortFlag.
        /// </summary>
        public SearchFilterEnum ComfortSeats
        {
            get { return _PremiumUsers; }
            set
            {
                if (value != _PremiumUsers)
                {
                    _PremiumUsers = value;
                    OnPropertyChanged("ComfortSeats");
                }
            }
        }

        public SearchFilterEnum FemaleAds
        {
            get { return _FemaleAds; }
            set
            {
                if (value != _FemaleAds)
                {
                    _FemaleAds = value;
                    OnPropertyChanged("FemaleAds");
                }
            }
        }

        public SearchFilterEnum BikeTransport
        {
            get { return bikeTransport; }
            set
            {
                if (value != bikeTransport)
                {
                    bikeTransport = value;
                    OnPropertyChanged("BikeTransport");
                }
            }
        }


        public SearchFilterEnum Animals
        {
            get { return animals; }
            set
            {
                if (value != animals)
                {
                    animals = value;
                    OnPropertyChanged("Animals");
                }
            }
        }


        public string FavoriteName
        {
            get { return favoriteName; }
            set
            {
                if (value != favoriteName)
                {
                    favoriteName = value;
                    OnPropertyChanged("FavoriteName");
                }
            }
        }

        public bool FemaleAdsVisible
        {
            get { return femaleAdsVisible; }
            set
            {
                if (value != femaleAdsVisible)
                {
                    femaleAdsVisible = value;
                    OnPropertyChanged("FemaleAdsVisible");
                }
            }
        }

        public bool SaveToFavorites
        {
            get { return saveToFavorites; }
            set
            {
                if (value != saveToFavorites)
                {
                    saveToFavorites = value;
                    OnPropertyChanged("SaveToFavorites");
                }
            }
        }

        public bool DateIsEmpty
        {
            get { return dateIsEmpty; }
            set
            {
                if (value != dateIsEmpty)
                {
                    dateIsEmpty = value;
                    OnPropertyChanged("DateIsEmpty");
                }
            }
        }

        /// <summary>
        /// Unlike most setters here, IsLoading2, IsLoading2Visible and IsLoading3 raise a
        /// notification even when the value is unchanged.
        /// </summary>
        public bool IsLoading2
        {
            get
            {
                return isLoading2;
            }

            set
            {
                isLoading2 = value;
                OnPropertyChanged("IsLoading2");
            }
        }

        public bool IsLoading2Visible
        {
            get
            {
                return isLoading2Visible;
            }

            set
            {
                isLoading2Visible = value;
                OnPropertyChanged("IsLoading2Visible");
            }
        }

        public bool IsLoading3
        {
            get
            {
                return isLoading3;
            }

            set
            {
                isLoading3 = value;
                OnPropertyChanged("IsLoading3");
            }
        }

        /// <summary>
        /// Read straight from RegionalSettings, so it never raises a change notification.
        /// </summary>
        public bool HasBusinessUsers
        {
            get
            {
                return RegionalSettings.HasBusinessUsers;
            }
        }

        /// <summary>
        /// Turned on by GetLocation or TodayToggled when a position exists. It is turned off by a
        /// new start place, a template load, clearing today or a location failure, and while on it
        /// blocks the swap command.
        /// </summary>
        public bool RightNowMode
        {
            get
            {
                return rightNowMode;
            }
            set
            {
                if (value != rightNowMode)
                {
                    rightNowMode = value;
                    OnPropertyChanged("RightNowMode");
                }
            }
        }

        /// <summary>
        /// Selecting today clears the other toggles and writes tripDate directly, because the
        /// TripDate setter would clear every toggle again, this one included. RightNowMode then
        /// follows today plus a stored position: after GetLocation stores latitude 48.2, toggling
        /// today turns it on and untoggling turns it off.
        /// </summary>
        public bool TodayToggled
        {
            get
            {
                return todayToggled;
            }
            set
            {
                if (value != todayToggled)
                {
                    todayToggled = value;
                    OnPropertyChanged("TodayToggled");

                    if (value)
                    {
                        TomorrowToggled = false;
                        AfterTomorrowToggled = false;
                        tripDate = DateTime.Today;
                        OnPropertyChanged("TripDate");
                    }

                    CalculateDisregardDate();

                    RightNowMode = todayToggled && CurrentLatitude != 0;
                }
            }
        }

        /// <summary>
        /// Follows the same exclusive pattern with tomorrow's date. tomorrowToggled is set before
        /// the others are cleared, so their nested DisregardDate recomputation already sees a
        /// toggle on and keeps DisregardDate false.
        /// </summary>
        public bool TomorrowToggled
        {
            get
            {
                return tomorrowToggled;
            }
            set
            {
                if (value != tomorrowToggled)
                {
                    tomorrowToggled = value;
                    OnPropertyChanged("TomorrowToggled");

                    if (value)
                    {
                        AfterTomorrowToggled = false;
                        TodayToggled = false;
                        tripDate = DateTime.Today.AddDays(1);
                        OnPropertyChanged("TripDate");
                    }

                    CalculateDisregardDate();
                }
            }
        }

        /// <summary>
        /// Same pattern as TomorrowToggled, with today plus two days.
        /// </summary>
        public bool AfterTomorrowToggled
        {
            get
            {
                return afterTomorrowToggled;
            }
            set
            {
                if (value != afterTomorrowToggled)
                {
                    afterTomorrowToggled = value;
                    OnPropertyChanged("AfterTomorrowToggled");

                    if (value)
                    {
                        TomorrowToggled = false;
                        TodayToggled = false;
                        tripDate = DateTime.Today.AddDays(2);
                        OnPropertyChanged("TripDate");
                    }

                    CalculateDisregardDate();
                }
            }
        }

        /// <summary>
        /// DisregardDate is true exactly when no day toggle is on; a date picked through TripDate
        /// sets it false separately.
        /// </summary>
        private void CalculateDisregardDate()
        {
            DisregardDate = !afterTomorrowToggled && !tomorrowToggled && !todayToggled;
        }

        public int CurrentLocationSearchRadius
        {
            get { return currentLocationSearchRadius; }
            set
            {
                if (value != currentLocationSearchRadius)
                {
                    currentLocationSearchRadius = value;
                    OnPropertyChanged("CurrentLocationSearchRadius");
                }
            }
        }

        /// <summary>
        /// Maps the picker index to a radius: 0→1, 1→5, 2→10. Any other index leaves the radius as
        /// it was.
        /// </summary>
        public int CurrentLocationSearchRadiusIndex
        {
            get { return currentLocationSearchRadiusIndex; }
            set
            {
                if (value != currentLocationSearchRadiusIndex)
                {
                    currentLocationSearchRadiusIndex = value;
                    OnPropertyChanged("CurrentLocationSearchRadiusIndex");

                    if (currentLocationSearchRadiusIndex == 0)
                    {
                        CurrentLocationSearchRadius = 1;
                    }
                    else if (currentLocationSearchRadiusIndex == 1)
                    {
                        CurrentLocationSearchRadius = 5;
                    }
                    else if (currentLocationSearchRadiusIndex == 2)
                    {
                        CurrentLocationSearchRadius = 10;
                    }
                }
            }
        }

        public string CurrentLocation
        {
            get { return currentLocation; }
            set
            {
                if (value != currentLocation)
                {
                    currentLocation = value;
                    OnPropertyChanged("CurrentLocation");
                }
            }
        }

        /// <summary>
        /// True means the search carries no date. The toggles recompute it, TripDate sets it false
        /// and templates restore it.
        /// </summary>
        public bool DisregardDate
        {
            get
            {
                return disregardDate;
            }
            set
            {
                if (disregardDate != value)
                {
                    disregardDate = value;
                    OnPropertyChanged("DisregardDate");
                }
            }
        }

        public ICommand SearchCommand { get; private set; }
        public ICommand SwapCitiesCommand { get; private set; }
    }
}
