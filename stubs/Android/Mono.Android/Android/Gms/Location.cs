// Stand-in for Google Play services location (Android.Gms.Location, Android.Gms.Common, Android.Gms.Tasks). The device
// position is a setting: DALLELIN_LOCATION = "latitude,longitude" (none when unset); updates deliver it when asked for and
// at each move (Moved) while the request is active.
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Content;
using Android.OS;

namespace Android.Gms.Tasks {

	public class Task : Java.Lang.Object {
		internal Task ()
		{
		}
	}
}

namespace Android.Gms.Common {

	public class ConnectionResult : Java.Lang.Object {
		/// <summary>
		/// Does nothing here; Play services starts the resolution activity.
		/// </summary>
		public void StartResolutionForResult (Android.App.Activity activity, int requestCode)
		{
		}
	}

	public class GooglePlayServicesUtil : Java.Lang.Object {
		/// <summary>
		/// Gives a new blank dialog for every error code; Play services builds one describing the
		/// error.
		/// </summary>
		public static Android.App.Dialog GetErrorDialog (int errorCode, Android.App.Activity activity, int requestCode) => new Android.App.Dialog (activity);
	}
}

namespace Android.Gms.Common.Apis {

	public class ApiException : Java.Lang.Exception {
	}
}

namespace Android.Gms.Location {

	public class LocationServices : Java.Lang.Object {
		public static FusedLocationProviderClient GetFusedLocationProviderClient (Context context) => new FusedLocationProviderClient ();
	}

	public class FusedLocationProviderClient : Java.Lang.Object {
		// The active requests of every client, each with its looper; a request with the same callback replaces the earlier one.
		static readonly Dictionary<LocationCallback, Looper> active = new Dictionary<LocationCallback, Looper> ();

		internal FusedLocationProviderClient ()
		{
		}

		/// <summary>Stand-in hook: the phone has moved (DALLELIN_LOCATION); each active request gets the new position.</summary>
		public static void Moved ()
		{
			lock (active)
				foreach (var request in active)
					Deliver (request.Key, request.Value);
		}

		static void Deliver (LocationCallback callback, Looper looper)
		{
			var location = Current ();
			if (location != null)
				new Handler (looper).Post (() => callback.OnLocationResult (new LocationResult (location)));
		}

		static Android.Locations.Location Current ()
		{
			var setting = System.Environment.GetEnvironmentVariable ("DALLELIN_LOCATION");
			var parts = (setting ?? "").Split (',');
			if (parts.Length != 2)
				return null;
			return new Android.Locations.Location ("fused") {
				Latitude = double.Parse (parts [0], CultureInfo.InvariantCulture),
				Longitude = double.Parse (parts [1], CultureInfo.InvariantCulture),
				Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds (),
				Accuracy = 20,
			};
		}

		public System.Threading.Tasks.Task<Android.Locations.Location> GetLastLocationAsync () => System.Threading.Tasks.Task.FromResult (Current ());

		public Android.Gms.Tasks.Task RequestLocationUpdates (LocationRequest request, LocationCallback callback, Looper looper)
		{
			lock (active)
				active [callback] = looper;
			Deliver (callback, looper);
			return new Android.Gms.Tasks.Task ();
		}

		public Android.Gms.Tasks.Task RemoveLocationUpdates (LocationCallback callback)
		{
			lock (active)
				active.Remove (callback);
			return new Android.Gms.Tasks.Task ();
		}
	}

	public class LocationRequest : Java.Lang.Object {
		public const int PriorityBalancedPowerAccuracy = 102;

		LocationRequest ()
		{
		}

		public static LocationRequest Create () => new LocationRequest ();

		/// <summary>
		/// These setters ignore their values here, while Play services schedules updates by them.
		/// </summary>
		public LocationRequest SetInterval (long millis) => this;

		public LocationRequest SetFastestInterval (long millis) => this;

		public LocationRequest SetMaxWaitTime (long millis) => this;

		public LocationRequest SetPriority (int priority) => this;
	}

	public class LocationCallback : Java.Lang.Object {
		public virtual void OnLocationResult (LocationResult result)
		{
		}
	}

	public sealed class LocationResult : Java.Lang.Object {
		internal LocationResult (Android.Locations.Location location)
		{
			LastLocation = location;
		}

		public Android.Locations.Location LastLocation { get; }
	}
}
