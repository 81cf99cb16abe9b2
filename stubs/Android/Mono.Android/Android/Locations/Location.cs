// Stand-in for Android.Locations.Location, Geocoder and Address. The Geocoder's online service is the city table of the
// map SDK stand-in (stubs/HereSdk/cities.json): a name ("City, country") gives the city of that name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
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
		/// <summary>
		/// These are fixed here. Setting Altitude, Bearing or Speed does not make them true as it
		/// does on Android, and HasAccuracy is true even when Accuracy was never set.
		/// </summary>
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

		static readonly Lazy<JsonElement> cities = new Lazy<JsonElement> (() => {
			using (var stream = typeof (Geocoder).Assembly.GetManifestResourceStream ("cities.json"))
				return JsonDocument.Parse (stream).RootElement.GetProperty ("cities").Clone ();
		});

		public static bool IsPresent => true;

		public Task<IList<Address>> GetFromLocationNameAsync (string locationName, int maxResults)
		{
			var name = (locationName ?? "").Split (',') [0].Trim ();
			IList<Address> found = cities.Value.EnumerateArray ()
				.Where (c => string.Equals (c.GetProperty ("name").GetString (), name, StringComparison.OrdinalIgnoreCase))
				.Take (maxResults)
				.Select (c => new Address { Latitude = c.GetProperty ("latitude").GetDouble (), Longitude = c.GetProperty ("longitude").GetDouble () })
				.ToList ();
			return Task.FromResult (found);
		}
	}
}
