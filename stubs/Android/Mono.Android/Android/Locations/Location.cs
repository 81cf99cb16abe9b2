// Stand-in for Android.Locations.Location, Geocoder and Address. There is no geocoding service here (IsPresent is false).
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Android.Locations {

	public class Location : Java.Lang.Object {
		public Location (string provider)
		{
		}

		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public long Time { get; set; }
		public double Altitude { get; set; }
		public float Bearing { get; set; }
		public float Speed { get; set; }
		public float Accuracy { get; set; }
		public bool HasAltitude => false;
		public bool HasBearing => false;
		public bool HasSpeed => false;
		public bool HasAccuracy => true;
	}

	public sealed class Address : Java.Lang.Object {
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}

	public sealed class Geocoder : Java.Lang.Object {
		public Geocoder (Android.Content.Context context)
		{
		}

		public static bool IsPresent => false;

		public Task<IList<Address>> GetFromLocationNameAsync (string locationName, int maxResults) => Task.FromResult<IList<Address>> (new List<Address> ());
	}
}
