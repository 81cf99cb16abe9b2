/*
 * Runs as a sticky Android service that receives fused location fixes and, while a trip is tracked
 * and the main activity is gone, posts each fix to the server under the tracked group id. On every
 * fix it refreshes group id, user token and end date, taking them from live app state when the
 * main activity exists and saving them to shared preferences. Otherwise it reads them back from
 * those preferences, so a restarted process can continue. Past the end date it shows one arrival
 * notification per group. Once the end date plus the after-arrival interval has passed with no
 * trip tracked or no activity, it stops itself.
 */
using Android.App;
using Android.Content;
using Android.Gms.Location;
using Android.OS;
using Android.Util;
using System;
using System.Collections.Generic;
using System.Threading;
using static Android.Gms.Location.LocationRequest;

namespace Dallelin.Droid
{
    /// <summary>
    /// Service to manage location access when the
    /// application is backgrounded
    /// This service will persist until explicitly stopped through StopLocationUpdates()
    /// </summary>
    [Service(Exported = false)]
    public class FusedLocationBackgroundService : Service
    {
        IBinder binder;

        private int currentlyTrackedOfferGroupId;
        /// <summary>
        /// Setting this to 0, meaning no tracked trip, also forgets which groups were already
        /// notified, so a later trip with the same id notifies again; assigning the current value
        /// does nothing.
        /// </summary>
        public int _CurrentlyTrackedOfferGroupId
        {
            get => currentlyTrackedOfferGroupId;
            private set {
                if (currentlyTrackedOfferGroupId != value)
                {
                    currentlyTrackedOfferGroupId = value;
                    if (value == 0)
                    {
                        _SentNotificationGroupIds.Clear();
                    }
                }
            }
        }
        string _userToken;
        /// <summary>
        /// Arrival time of the tracked offer, or the refresh time when nothing is tracked.
        /// </summary>
        DateTime _endDate;

        public void ClearSentNotifications()
        {
            _SentNotificationGroupIds.Clear();
        }

        readonly string logTag = "ZenDallelinFusedLocationService";
        IFusedLocationProviderClient _client;
        LocationRequest _LocationRequest;
        FusedLocationCallback _callback;

        /// <summary>
        /// Group ids that have already had the arrival notification; held only in memory, so the
        /// list starts empty again after the process restarts.
        /// </summary>
        private List<int> _SentNotificationGroupIds = new List<int>();
        public FusedLocationBackgroundService()
        {
        }

        public override void OnCreate()
        {
            base.OnCreate(); // initialize the thingy
            LogCatLog("OnCreate called in the Location Service");
        }
        [Obsolete("deprecated in base class")]
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            // A null intent means Android recreated this sticky service, so location updates are
            // restarted here; a start from the app does not begin updates in this method.
            if (intent == null)
            {
                LogCatLog("Service restarted.");
                StartLocationUpdates();
            }
            else
            {
                LogCatLog("Service started from main app.");
            }
            RefreshParameters();
            // Sticky makes Android recreate the killed service with a null intent, which leads to
            // the restart branch above.
            return StartCommandResult.Sticky;
        }
        void RefreshParameters()
        {
            // This preferences file lets a process restarted without the UI recover the last known
            // trip.
            var prefs = GetSharedPreferences("DallelinLocationUpdater", FileCreationMode.Private);
            if (MainActivity.MainDallelinActivity != null)
            {
                if (LocationManager.Instance.TrackedCarOffer != null && LocationManager.Instance.IsTracking)
                {
                    _CurrentlyTrackedOfferGroupId = LocationManager.Instance.TrackedCarOffer.GroupID;
                    _endDate = LocationManager.Instance.TrackedCarOffer.Arrival.DateTime.Value;
                }
                else
                {
                    _CurrentlyTrackedOfferGroupId = 0;
                    _endDate = DateTime.Now;
                }
                _userToken = LocalUserManager.Instance.LocalUser.LocalUserToken;


                var writer = prefs.Edit();
                writer.PutString("Token", _userToken);
                writer.PutInt("GroupId", _CurrentlyTrackedOfferGroupId);
                // The round-trip "O" format is parsed back with the same specifier below.
                writer.PutString("EndDate", _endDate.ToString("O"));
                // Commit writes synchronously, so the values are stored before the process can be
                // killed.
                writer.Commit();
            }
            else
            {

                // A missing GroupId reads as 0, which blocks posting; a missing Token reads as an
                // empty string, not null, so it passes the token check later.
                _CurrentlyTrackedOfferGroupId = prefs.GetInt("GroupId", 0);
                _userToken = prefs.GetString("Token", "");
                var date = prefs.GetString("EndDate", "");
                // An empty EndDate leaves _endDate as it was, which on a fresh instance is
                // DateTime.MinValue.
                if(date != "")
                {
                    //https://docs.microsoft.com/en-us/dotnet/standard/base-types/standard-date-and-time-format-strings#the-round-trip-o-o-format-specifier
                    _endDate = DateTime.ParseExact(date, "O", System.Globalization.CultureInfo.InvariantCulture);
                }
                
            }



        }
        public override IBinder OnBind(Intent intent)
        {
            LogCatLog("Client now bound to service");
            // Each bind creates a new binder wrapping this service.
            binder = new LocationServiceBinder(this);
            return binder;
        }
        /// <summary>
        /// Starts listening for location changes
        /// </summary>
        public void StartLocationUpdates()
        {
            StartUpdates();
        }
        protected void StartUpdates()
        {
            // Client, request and callback are built once; later calls register the same callback
            // again.
            if (_client == null)
            {
                _client = LocationServices.GetFusedLocationProviderClient(this);

                // Requests a fix about every 30 s, accepts fixes as often as every 10 s, lets them
                // be batched for up to 60 s, and uses balanced power accuracy.
                _LocationRequest = Create()
                    .SetInterval(30000)
                    .SetFastestInterval(10000)
                    .SetMaxWaitTime(60000)
                    .SetPriority(Android.Gms.Location.Priority.PriorityBalancedPowerAccuracy);

                _callback = new FusedLocationCallback();
                _callback.NewLocation = (Android.Locations.Location location) =>
                {
                    OnLocationChanged(location);
                };
            }

            // Callbacks arrive on the main looper, which is why OnLocationChanged hands the
            // network work to the thread pool.
            _client.RequestLocationUpdates(_LocationRequest, _callback, MainLooper);

            LogCatLog("Now sending location updates");
        }
        public override void OnDestroy()
        {
            base.OnDestroy();
            LogCatLog("Service has been terminated");
            if (_client != null)
            {
                // Unregisters the callback so that no fixes arrive after the service is gone.
                _client.RemoveLocationUpdates(_callback);
            }
        }
        /// <summary>
        /// Called when location has changed
        /// </summary>
        /// <param name="location">New location</param>
        public void OnLocationChanged(Android.Locations.Location location)
        {
            ThreadPool.QueueUserWorkItem(o => UpdateLocationToServer(location.Latitude, location.Longitude));
        }

        /// <summary>
        /// Helper method to print to console
        /// </summary>
        /// <param name="str"></param>
        private void LogCatLog(string str)
        {
            // Logs to both the app logger and logcat; the logcat line is prefixed with the time of
            // day.
            Logger.Log<DefaultLogFilter>(LogLevel.Info, "LOGCATLOG " + str);
            Log.Debug(logTag, DateTime.Now.TimeOfDay.ToString("c") + " " + str);
        }

        /// <summary>
        /// sends the position to the server by calling the position/groupID endpoint with a post request
        /// </summary>
        /// <param name="latitude"></param>
        /// <param name="longitude"></param>
        private async void UpdateLocationToServer(double latitude, double longitude)
        {
            // Because this method is async void, the catch below is the only place its exceptions
            // are handled.
            try {

                // Refreshing on every fix picks up trip changes made in the app, and after a
                // restart it restores state from preferences.
                RefreshParameters();
                // The service stops once end date plus the after-arrival interval has passed and
                // no trip is tracked or the app is gone. Example: end date 14:00 with an interval
                // of 2 hours stops on the first fix after 16:00.
                if (_endDate.AddHours(App.TrackingOfferIntervalAfterHours) < DateTime.Now)
                {
                    if (_CurrentlyTrackedOfferGroupId == 0 || MainActivity.MainDallelinActivity == null)
                    {
                        // StopSelf does not return, so the rest of the method still runs for this
                        // fix; the posting check below needs end date plus interval still ahead,
                        // so nothing is sent.
                        this.StopSelf();
                    }
                }


                if (MainActivity.MainDallelinActivity == null && _CurrentlyTrackedOfferGroupId != 0 && _userToken!=null && _endDate.AddHours(App.TrackingOfferIntervalAfterHours) > DateTime.Now)
                {
                    // The arrival notification is shown once per group between the end date and
                    // the end date plus the interval. For example, with end 14:00 and interval 2
                    // h, a fix at 14:30 notifies, and later fixes before 16:00 only post.
                    if (_endDate < DateTime.Now && !_SentNotificationGroupIds.Contains(_CurrentlyTrackedOfferGroupId))
                    {
                        DroidNotificationDisplayer.Display(Catalog.GetString("Turn off tracking"), Catalog.GetString("If you have arrived, consider turning off position tracking for your trip!"));

                        _SentNotificationGroupIds.Add(_CurrentlyTrackedOfferGroupId);
                    }
                    PositionMessage msg = new PositionMessage();
                    // X holds longitude and Y holds latitude.
                    msg.X = longitude;
                    msg.Y = latitude;
                    // Sent as JSON with the user token to /position/{groupId}; for example, group
                    // 42 posts to /position/42.
                    ServerMessage respMessage = await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.PostRequest, _userToken, Newtonsoft.Json.JsonConvert.SerializeObject(msg), string.Format("/position/{0}", _CurrentlyTrackedOfferGroupId));
                    ServerCommunicator.CheckServerResponse<ServerErrorResponseType1>(respMessage);
                    LogCatLog("new position has been sent.");
                }
            }
            catch(Exception ex)
            {
                // Failures are only logged; the next fix tries again with refreshed parameters.
                LogCatLog("exception while sending pos: " + ex);
            }
        }
    }

}
