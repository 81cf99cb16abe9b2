using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Dallelin;
using Dallelin.Droid;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Dallelin.Droid
{
    // Class need to communicate directly with the service connection (bind) so when the app
    // start it starts the service when the app is alive it can connect to it via this class
    // Can be also used for unbind the service from the app.
    public class AndroidLocationServiceHandler
    {

        /// <summary>
        /// Tag for every Android log message this handler writes, so they can be filtered together.
        /// </summary>
        protected static readonly string logTag = "Dallelin_bglocservice";

        // Hold a reference to the LocationServiceConnection that is used to bind the service.
        protected static LocationServiceConnection locationServiceConnection;

        /// <summary>
        /// Built once when the type is first used, so the connection and its ServiceConnected
        /// handler exist before any static method reads locationServiceConnection.
        /// </summary>
        private static AndroidLocationServiceHandler current = new AndroidLocationServiceHandler(); // Single handler created with the type

        /// <summary>
        /// Set only by the ServiceConnected handler and cleared by StopLocationService. The helpers
        /// below check it before they touch the binder.
        /// </summary>
        private static bool serviceBound = false;                   // Whether the service is currently bound.

        private static bool bindRequested = false;                  // Whether BindService was called and not yet unbound.

        public static AndroidLocationServiceHandler Current => current;

        /// <summary>
        /// Throws until the connection holds a binder. Callers that may run before binding finishes
        /// should use the checked helpers below.
        /// </summary>
        public FusedLocationBackgroundService LocationService           // Every single open access to location service goes through this getter. If service is not binded will be thrown an common Exception
        {
            get
            {
                if (locationServiceConnection.Binder == null)
                    throw new Exception("Service not bound yet");
                return locationServiceConnection.Binder.Service;
            }
        }

        // Event for the service connection of the app.
        public event EventHandler<ServiceConnectedEventArgs> LocationServiceConnected = delegate { };

        /// <summary>
        /// Protected, so the static field above is the only instance. The connection starts without
        /// a binder and only gets one when Android connects the service.
        /// </summary>
        protected AndroidLocationServiceHandler()
        {
            // Start up the service connection for the application. To start the service for the application
            // use the 'StartService' function.
            locationServiceConnection = new LocationServiceConnection(null);

            locationServiceConnection.ServiceConnected += (object sender, ServiceConnectedEventArgs e) => {
                Android.Util.Log.Debug(logTag, "Service Connected");

                // Set before subscribers are notified, so a subscriber that calls the static
                // helpers from LocationServiceConnected sees the bound state.
                serviceBound = true;

                // Notify any other subscribers that the service is connected.
                LocationServiceConnected(this, e);
            };
        }

        // For service starting
        public static void StartLocationService()
        {
            // Starting and binding run on a thread-pool task, so this returns before the service
            // is up. Only LocationServiceConnected tells callers that binding is done.
            new Task(() => {
                Android.Util.Log.Debug(logTag, "Calling StartService");

                // Starting the service
                global::Android.App.Application.Context.StartService(new Intent(global::Android.App.Application.Context, typeof(FusedLocationBackgroundService)));

                // Bind the service -> get the LocationServiceConnection binder, and get the
                // GetInstance function from this the FusedLocationBackgroundService(which
                // catch the GPS data) and read the singleton instance of this service.
                Intent bindLocationServiceIntent = new Intent(global::Android.App.Application.Context, typeof(FusedLocationBackgroundService));

                // Get into Debug view the current service call local data
                Android.Util.Log.Debug(logTag, "Calling service binding");

                // Bind the context into this handler class with LocationServiceBackgroundService service calls.
                bindRequested = true;
                global::Android.App.Application.Context.BindService(bindLocationServiceIntent, locationServiceConnection, Bind.AutoCreate);

            }).Start();
        }

        /// <summary>
        /// Returns 0 whenever the service is not bound or not reachable, so 0 also means that no
        /// offer group is tracked.
        /// </summary>
        public static int GetLocationServiceDataOfferId()
        {
            // If service is still running - get OfferGroup
            if (locationServiceConnection != null &&
                serviceBound &&
                locationServiceConnection.Binder != null &&
                locationServiceConnection.Binder.Service != null)
            {
                return locationServiceConnection.Binder.Service._CurrentlyTrackedOfferGroupId;
            }

            return 0;
        }

        /// <summary>
        /// Does nothing unless the service is bound and reachable.
        /// </summary>
        public static void ClearSentNotifications()
        {
            if (locationServiceConnection != null &&
                serviceBound &&
                locationServiceConnection.Binder != null &&
                locationServiceConnection.Binder.Service != null)
            {
                locationServiceConnection.Binder.Service.ClearSentNotifications();
            }
        }

        // Unbinds from and stops the location service
        public static void StopLocationService()
        {
            Log.Debug(logTag, "StopLocationService");

            if (locationServiceConnection != null && bindRequested)
            {
                Log.Debug(logTag, "Unbinding from LocationService");
                bindRequested = false;

                // Then unbind the service connection next to the LocationService
                global::Android.App.Application.Context.UnbindService(locationServiceConnection);
            }

            // Goes through the LocationService getter, which throws if the connection has no
            // binder, unlike the null checks above.
            if (serviceBound && Current.LocationService != null)
            {
                Log.Debug(logTag, "Stopping the LocationService");

                Current.LocationService.StopSelf();
            }

            // Lastly we stop the service
            global::Android.App.Application.Context.StopService(new Intent(global::Android.App.Application.Context, typeof(FusedLocationBackgroundService)));

            // Cleared even when nothing was bound, so only a later ServiceConnected marks the
            // service as bound again.
            serviceBound = false;
        }
    }


    // Binder that hands the service instance to bound clients.
    [Register("LocationServiceBinder")]
    public class LocationServiceBinder : Binder
    {
        // Connection class between service and app
        protected FusedLocationBackgroundService service;

        // REad the FusedLocationBackgroundService from LocationServiceBinder class
        public FusedLocationBackgroundService Service => service;   // public getter

        // Says is this service Bound or not ?
        public bool IsBound { get; set; }

        /// <summary>
        /// Keeps the service instance so that bound clients in the same process can call it
        /// directly through Service.
        /// </summary>
        public LocationServiceBinder(FusedLocationBackgroundService service)
        {
            this.service = service;
        }
    }



    // Service binding event args class to include the service binding.
    public class ServiceConnectedEventArgs : EventArgs
    {
        public IBinder Binder { get; set; }
    }
}
