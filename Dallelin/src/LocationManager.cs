/*
 * Keeps one shared LocationManager that takes its location provider from the DependencyService and
 * runs the driver's position sharing. Starting needs a granted always-on location permission, a
 * tracked offer and a provider. It then configures the provider with the QoS settings, subscribes
 * OnLocationUpdate, starts updates, stores the offer's group id in preferences and raises the
 * change notifications and TrackingStatusChangedEvent. Stopping undoes these steps and stores 0.
 * GetLocation asks for the while-in-use permission and returns the provider's last location; a
 * callback overload serves callers that do not await.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Dallelin
{
    /// <summary>
    /// The device position, and the driver's position sharing for TrackedCarOffer: while tracking
    /// and the app is in the foreground each position update is posted to /position/{group id}
    /// (in the background the platform's location service does it). Also the binding source of
    /// TrackingControl.
    /// </summary>
    public class LocationManager : INotifyPropertyChanged
    {
        /// <summary>
        /// SetTracking sends this message name through WRMessagingCenter on every start and stop of
        /// tracking.
        /// </summary>
        public static string TrackingStatusChangedEvent = "TrackingStatusChangedEvent";

        // Read by App.CheckForPreviouslyTrackedCarOffer: the group tracked when the app ended, 0 for none.
        const string TrackedOfferGroupIdPreference = "TrackedOfferGroupId";

        private static LocationManager _Instance;

        public static LocationManager Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new LocationManager();
                }
                return _Instance;
            }
        }

        public static bool HasInstance
        {
            get { return _Instance != null; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        readonly ILocationProvider locationProvider;
        /// <summary>
        /// The same settings are applied to the provider before tracking starts and before each
        /// one-off read in GetLocation.
        /// </summary>
        readonly LocationQoS qos = new LocationQoS
        {
            DesiredAccuracy = 50,
            WorstAccuracy = 1000,
            MinimumDistance = 100,
            MaximumAge = RegionalSettings.LocationRequestBroadcastIntervalInSec
        };

        private LocationManager()
        {
            // This is null when the platform registers no ILocationProvider. CanStartTracking and
            // GetLocation check for that case before they use it.
            locationProvider = DependencyService.Get<ILocationProvider>();
            // The button toggles: it stops sharing when sharing is on, and otherwise goes through
            // the app's permission page flow.
            TrackingButtonCommand = new Command(async () =>
            {
                if (IsTracking)
                {
                    EnsureTrackingIsOff();
                }
                else
                {
                    await App.Instance.EnsureTrackingIsOnWithDisplayPermissionsPage(true, true);
                }
            });
        }

        CarOffer trackedCarOffer;

        /// <summary>
        /// The driver's offer that departs soon or is on its way; App.CheckTracking sets it.
        /// </summary>
        public CarOffer TrackedCarOffer
        {
            get { return trackedCarOffer; }
            set
            {
                trackedCarOffer = value;
                OnPropertyChanged();
                // CanStartTracking is derived from this offer, so its bindings are refreshed as
                // well. Changing the offer does not stop running tracking; later updates are
                // posted for the new offer's group.
                OnPropertyChanged(nameof(CanStartTracking));
            }
        }

        public bool CanStartTracking
        {
            get { return TrackedCarOffer != null && locationProvider != null; }
        }

        public bool IsTracking { get; private set; }

        public string TrackingButtonText
        {
            get { return IsTracking ? Catalog.GetString("Stop sharing my position") : Catalog.GetString("Share my position"); }
        }

        public ICommand TrackingButtonCommand { get; private set; }

        /// <summary>
        /// Asks for (askPermissions) or only checks the location permission, and with
        /// startLocationUpdatesImmediately starts sharing the position of TrackedCarOffer. Returns
        /// whether the permission is granted.
        /// </summary>
        public async Task<bool> EnsureTrackingIsOnWithRequestPermissionsAsync(bool askPermissions, bool startLocationUpdatesImmediately)
        {
            Xamarin.Essentials.PermissionStatus status;
            try
            {
                // Either shows the system request or only reads the current status. An exception
                // from either is logged and treated as "not granted".
                status = askPermissions
                    ? await Xamarin.Essentials.Permissions.RequestAsync<Xamarin.Essentials.Permissions.LocationAlways>()
                    : await Xamarin.Essentials.Permissions.CheckStatusAsync<Xamarin.Essentials.Permissions.LocationAlways>();
            }
            catch (Exception ex)
            {
                Logger.LogException<LocationLogFilter>(ex, "EnsureTrackingIsOn");
                return false;
            }

            if (status != Xamarin.Essentials.PermissionStatus.Granted)
            {
                return false;
            }

            // The !IsTracking check keeps a repeated call from subscribing the handler twice,
            // which would post every update twice. The method still returns true when there is no
            // offer or provider, because the result reflects only the permission.
            if (startLocationUpdatesImmediately && CanStartTracking && !IsTracking)
            {
                locationProvider.Setup(qos);
                locationProvider.LocationUpdate += OnLocationUpdate;
                locationProvider.StartLocationUpdates();
                DependencyService.Get<IPreferencesProvider>().SaveSettingInt(TrackedOfferGroupIdPreference, TrackedCarOffer.GroupID);
                SetTracking(true);
            }
            return true;
        }

        public void EnsureTrackingIsOff()
        {
            // Without this guard the handler would be removed and the stored group id reset even
            // though nothing is running.
            if (!IsTracking)
            {
                return;
            }

            locationProvider.LocationUpdate -= OnLocationUpdate;
            locationProvider.StopLocationUpdates();
            DependencyService.Get<IPreferencesProvider>().SaveSettingInt(TrackedOfferGroupIdPreference, 0);
            SetTracking(false);
        }

        void SetTracking(bool tracking)
        {
            // IsTracking is set before the notifications, so listeners read the new value.
            // TrackingButtonText is derived from it and is announced too.
            IsTracking = tracking;
            OnPropertyChanged(nameof(IsTracking));
            OnPropertyChanged(nameof(TrackingButtonText));
            WRMessagingCenter.Send(this, TrackingStatusChangedEvent);
        }

        /// <summary>
        /// This is an async void event handler. All failures are caught and logged inside, because
        /// an exception leaving it would not reach the provider that raised the event.
        /// </summary>
        async void OnLocationUpdate(object sender, Location location)
        {
            // The offer is read once, so the null check and the group id in the URL come from the
            // same offer.
            var offer = TrackedCarOffer;
            if (App.InBackground || offer == null || location?.Coordinate == null || !LocalUserManager.Instance.LoggedIn)
            {
                return;
            }

            try
            {
                // X takes the longitude and Y the latitude: lat 47.5 and lng 19.0 give X 19.0 and
                // Y 47.5.
                var position = new PositionMessage { X = location.Coordinate.Longitude, Y = location.Coordinate.Latitude };
                ServerCommunicator.CheckServerResponse<ServerErrorResponseType1>(
                    await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.PostRequest,
                        LocalUserManager.Instance.LocalUser.LocalUserToken, JsonConvert.SerializeObject(position), "/position/" + offer.GroupID));
            }
            catch (Exception ex)
            {
                Logger.LogException<LocationLogFilter>(ex, "OnLocationUpdate");
            }
        }

        /// <summary>
        /// The last known position, or null when there is none or the permission is refused.
        /// </summary>
        public async Task<Location> GetLocation()
        {
            if (locationProvider == null)
            {
                return null;
            }

            try
            {
                // A one-off read only asks for the while-in-use permission, not the always-on one
                // that tracking needs.
                if (await Xamarin.Essentials.Permissions.RequestAsync<Xamarin.Essentials.Permissions.LocationWhenInUse>() != Xamarin.Essentials.PermissionStatus.Granted)
                {
                    return null;
                }
                locationProvider.Setup(qos);
                return await locationProvider.GetLastLocationAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException<LocationLogFilter>(ex, "GetLocation");
                return null;
            }
        }

        /// <summary>
        /// Exactly one of the callbacks runs. Every null result (no provider, refused permission or
        /// a caught error) goes to failCallback. Exceptions thrown by the callbacks themselves are
        /// not caught here.
        /// </summary>
        public async void GetLocation(Action<Location> callback, Action failCallback)
        {
            var location = await GetLocation();
            if (location != null)
            {
                callback(location);
            }
            else
            {
                failCallback();
            }
        }

        /// <summary>
        /// CallerMemberName fills in the property name when this is called from a setter without an
        /// argument, as in TrackedCarOffer.
        /// </summary>
        void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
