/*
 * Sticky Android service that posts the device position for a tracked trip group to the server
 * while the app's main activity is gone. Fused location callbacks arrive on the main looper, and
 * each one queues a thread pool work item that reloads the tracking parameters and sends the
 * coordinates. RefreshParameters links the two sides through private shared preferences: with
 * MainActivity present it writes the token, group id and end date from LocationManager, and
 * without it it reads them back. After the trip's end the user gets one reminder per group, and
 * once the cutoff has passed the service stops itself.
 */
using Android.App;
using Android.Content;
using Android.Gms.Location;
using Android.OS;
using Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Dallelin.Droid
{
    [Service]
    public class FusedLocationBackgroundService : Android.App.Service
    {
        IBinder binder;

        readonly string logTag = "ZenDallelinFusedLocationService";

        //application state-independent variables below

        int currentlyTrackedOfferGroupId;
        /// <summary>
        /// The token and end date are filled by RefreshParameters; _endDate is the trip arrival
        /// time that sets the sending cutoff.
        /// </summary>
        string _userToken;
        DateTime _endDate;

        FusedLocationProviderClient _client;
        LocationRequest _LocationRequest;
        FusedLocationCallback _callback;

        /// <summary>
        /// Group ids that already got the turn-off-tracking reminder, so the reminder is not
        /// repeated while an id stays in this list.
        /// </summary>
        private readonly List<int> _SentNotificationGroupIds = new List<int>();

        public override void OnCreate()
        {
            base.OnCreate();

            LogCatLog("OnCreate called in the Location Service");
        }

        [Obsolete("deprecated in base class")]
        public override StartCommandResult OnStartCommand(Android.Content.Intent intent, StartCommandFlags flags, int startId)
        {
            if (intent == null)
            {
                //called when the service is restarted after being killed
                //by the system for lack of memory
                LogCatLog("Service restarted.");
                // A null intent means no caller will start the updates, so the restarted service
                // requests them itself.
                StartLocationUpdates();
            }
            else
            {
                LogCatLog("Service started from main app.");
            }

            RefreshParameters();

            // Sticky asks Android to recreate the service after it is killed, which delivers the
            // null intent handled above.
            return StartCommandResult.Sticky;
        }

        public int _CurrentlyTrackedOfferGroupId
        {
            get { return currentlyTrackedOfferGroupId; }
            private set
            {
                // The list is cleared only when the group changes to 0, meaning no tracked trip;
                // moving straight to another non-zero group keeps it.
                if (currentlyTrackedOfferGroupId != value)
                {
                    currentlyTrackedOfferGroupId = value;

                    //new group results in a cleanup in the sent notification list
                    if (value == 0)
                    {
                        _SentNotificationGroupIds.Clear();
                    }
                }
            }
        }

        public void ClearSentNotifications()
        {
            _SentNotificationGroupIds.Clear();
        }

        private void RefreshParameters()
        {
            //When this method is called from the MainActivity, it updates the preferences and puts its new contents to a variable.
            //When this method is called from the service, it reads those properties.
            var prefs = GetSharedPreferences("DallelinLocationUpdater", FileCreationMode.Private);

            var app = MainActivity.MainDallelinActivity;
            if (app != null) //main DallelinActivity is active
            {
                // With no trip or with tracking off, the group is 0 and the end date is now, so
                // the stop check later depends only on the extra hours.
                if (LocationManager.Instance.TrackedCarOffer == null || !LocationManager.Instance.IsTracking)
                {
                    _CurrentlyTrackedOfferGroupId = 0;
                    _endDate = DateTime.Now;
                }
                else
                {
                    _CurrentlyTrackedOfferGroupId = LocationManager.Instance.TrackedCarOffer.GroupID;
                    _endDate = LocationManager.Instance.TrackedCarOffer.Arrival.DateTime.Value;
                }

                _userToken = LocalUserManager.Instance.LocalUser.LocalUserToken;

                ISharedPreferencesEditor editor = prefs.Edit();
                editor.PutString("Token", _userToken);
                editor.PutInt("GroupId", _CurrentlyTrackedOfferGroupId);
                // The round-trip format "O" keeps the full date, time and kind, so ParseExact
                // below restores the same value.
                editor.PutString("EndDate", _endDate.ToString("O"));
                editor.Commit();
            }
            else
            {
                // Nothing saved yields group 0 and an empty token; without a stored date, _endDate
                // keeps its value, which is DateTime.MinValue on a fresh instance.
                _CurrentlyTrackedOfferGroupId = prefs.GetInt("GroupId", 0);
                _userToken = prefs.GetString("Token", "");

                string endDateStr = prefs.GetString("EndDate", "");
                if (endDateStr != "")
                {
                    _endDate = DateTime.ParseExact(endDateStr, "O", CultureInfo.InvariantCulture);
                }
            }
        }

        public override IBinder OnBind(Intent intent)
        {
            LogCatLog("Client now bound to service");
            // Each bind creates a new binder that wraps this service instance.
            binder = new LocationServiceBinder(this);
            return binder;
        }

        /// <summary>
        /// Start Location Updates
        /// </summary>
        public void StartLocationUpdates()
        {
            StartUpdates();
        }

        protected void StartUpdates()
        {
            // The client, request and callback are built once and reused; later calls register the
            // same callback again.
            if (_client == null)
            {
                _client = LocationServices.GetFusedLocationProviderClient(this);
                // Updates come about every 30 s, never faster than every 10 s, and may be batched
                // for up to 60 s, at balanced power accuracy.
                _LocationRequest = LocationRequest.Create()
                    .SetInterval(30000)
                    .SetFastestInterval(10000)
                    .SetMaxWaitTime(60000)
                    .SetPriority(LocationRequest.PriorityBalancedPowerAccuracy);

                _callback = new FusedLocationCallback();
                _callback.NewLocation = OnLocationChanged;
            }

            // MainLooper delivers callbacks on the main thread, which is why OnLocationChanged
            // moves the network upload onto the thread pool.
            _client.RequestLocationUpdates(_LocationRequest, _callback, MainLooper);
            LogCatLog("Now sending location updates");
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            LogCatLog("Service has been terminated");

            if (_client != null)
                _client.RemoveLocationUpdates(_callback);
        }

        /// <summary>
        ///  On Location Changed
        /// </summary>
        /// <param name="location">Location.</param>
        public void OnLocationChanged(Android.Locations.Location location)
        {
            ThreadPool.QueueUserWorkItem(o => UpdateLocationToServer(location.Latitude, location.Longitude));
        }

        private void LogCatLog(string str)
        {
            Logger.Log<DefaultLogFilter>(LogLevel.Info, "LOGCATLOG " + str);

            // The logcat entry is prefixed with the time of day in constant format, for example
            // 14:03:27.1234567.
            Android.Util.Log.Debug(logTag, DateTime.Now.TimeOfDay.ToString("c") + " " + str);
        }

        private async void UpdateLocationToServer(double latitude, double longitude)
        {
            try
            {
                RefreshParameters();
                // Example: with arrival at 14:00 and TrackingOfferIntervalAfterHours of 2, the
                // cutoff is 16:00, and between 14:00 and 16:00 the reminder shows once while
                // positions are still sent.
                DateTime cutofftime = _endDate.AddHours(App.TrackingOfferIntervalAfterHours);

                // Positions are sent only while the main activity is gone, a group is tracked, a
                // token exists and the cutoff is still ahead.
                if (MainActivity.MainDallelinActivity == null && _CurrentlyTrackedOfferGroupId != 0 && _userToken != null && cutofftime > DateTime.Now)
                {
                    if (_endDate < DateTime.Now && !_SentNotificationGroupIds.Contains(_CurrentlyTrackedOfferGroupId))
                    {
                        DroidNotificationDisplayer.Display(
                            Vernacular.Catalog.GetString("Turn off tracking"),
                            Vernacular.Catalog.GetString(@"If you have arrived, consider turning off position tracking for your trip!"));
                        _SentNotificationGroupIds.Add(_CurrentlyTrackedOfferGroupId);
                    }

                    LogCatLog("preparing sending position to server");
                    // X carries longitude and Y carries latitude.
                    PositionMessage pos = new PositionMessage() { X = longitude, Y = latitude };
                    ServerCommunicator.CheckServerResponse<ServerErrorResponseType1>(
                        await ServerCommunicator.Instance.ExecuteRequestAsync(
                            ServerCommunicator.ServerRequestType.PostRequest,
                            _userToken,
                            JsonConvert.SerializeObject(pos),
                            $"/position/{_CurrentlyTrackedOfferGroupId}"));
                    LogCatLog("position has been sent.");
                }
                else if (cutofftime < DateTime.Now && (_CurrentlyTrackedOfferGroupId == 0 || MainActivity.MainDallelinActivity == null))
                {
                    StopSelf();
                }
            }
            catch (Exception ex)
            {
                LogCatLog("exception while sending pos: " + ex);
            }
        }
    }
}
