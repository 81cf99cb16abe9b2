// Stand-in for the map SDK v3's Java library and online services (com.here.android.mpa.*): the Java side of the
// methods the app reaches through the v3 binding, registered with the stand-in Java VM (Mono.Android's JavaVM) when
// this assembly loads. Answers come from the city table (stubs/HereSdk/cities.json): a route is great-circle legs
// between its waypoints at an average 70 km/h, suggestions are the cities whose name starts with the query, and a
// reverse geocode is the nearest city within 50 km. Results reach the listener later, on the caller's thread.
// Everything else is answered by the JavaVM's defaults (getX/setX read and write field x).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.Json;
using Android.Runtime;

namespace Com.Here.Android.Mpa {

	static class HereJava {
		const string Common = "com/here/android/mpa/common/";
		const string Routing = "com/here/android/mpa/routing/";
		const string Search = "com/here/android/mpa/search/";
		const double MetresPerSecond = 70 / 3.6;
		const int ApproachMetres = 200;
		const double NearestCityMetres = 50000;

		sealed class City {
			public string Name { get; set; }
			public double Latitude { get; set; }
			public double Longitude { get; set; }
		}

		sealed class CityTable {
			public string CountryCode { get; set; }
			public string CountryName { get; set; }
			public List<City> Cities { get; set; }
		}

		static readonly Lazy<CityTable> table = new Lazy<CityTable> (() => {
			using (var stream = typeof (HereJava).Assembly.GetManifestResourceStream ("cities.json"))
				return JsonSerializer.Deserialize<CityTable> (stream, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
		});

		[ModuleInitializer]
		internal static void Register ()
		{
			JavaVM.Register (Common + "GeoCoordinate.<init>", (o, a) => { o.Fields ["latitude"] = a [0]; o.Fields ["longitude"] = a [1]; return null; });
			JavaVM.Register (Common + "GeoBoundingBox.<init>", (o, a) => { o.Fields ["topLeft"] = a [0]; o.Fields ["bottomRight"] = a [1]; return null; });
			JavaVM.Register (Common + "GeoBoundingBox.contains", Contains);
			JavaVM.Register (Routing + "RoutePlan.<init>", (o, a) => { o.Value = new List<object> (); return null; });
			JavaVM.Register (Routing + "RoutePlan.addWaypoint", (o, a) => { ((List<object>) o.Value).Add (a [0]); return o.Handle; });
			JavaVM.Register (Routing + "RouteManager.calculateRoute", CalculateRoute);
			JavaVM.Register (Search + "TextAutoSuggestionRequest.<init>", (o, a) => { o.Fields ["query"] = a [0]; return null; });
			JavaVM.Register (Search + "TextAutoSuggestionRequest.execute", Suggest);
			JavaVM.Register (Search + "ReverseGeocodeRequest.<init>", (o, a) => { o.Fields ["location"] = a [0]; return null; });
			JavaVM.Register (Search + "ReverseGeocodeRequest.execute", ReverseGeocode);
		}

		static (double Lat, double Lon) Coordinates (object geoCoordinate)
		{
			var o = JavaVM.Get ((IntPtr) geoCoordinate);
			return ((double) o.Fields ["latitude"], (double) o.Fields ["longitude"]);
		}

		static IntPtr NewCoordinate (double lat, double lon)
		{
			var o = JavaVM.New (Common + "GeoCoordinate");
			o.Fields ["latitude"] = lat;
			o.Fields ["longitude"] = lon;
			return o.Handle;
		}

		// Great-circle distance in metres.
		static double Distance ((double Lat, double Lon) a, (double Lat, double Lon) b)
		{
			double rad = Math.PI / 180;
			double h = Math.Pow (Math.Sin ((b.Lat - a.Lat) * rad / 2), 2)
				+ Math.Cos (a.Lat * rad) * Math.Cos (b.Lat * rad) * Math.Pow (Math.Sin ((b.Lon - a.Lon) * rad / 2), 2);
			return 2 * 6371000 * Math.Asin (Math.Sqrt (h));
		}

		static object Contains (JavaObject box, object[] args)
		{
			var p = Coordinates (args [0]);
			var c1 = Coordinates (box.Fields ["topLeft"]);
			var c2 = Coordinates (box.Fields ["bottomRight"]);
			return p.Lat >= Math.Min (c1.Lat, c2.Lat) && p.Lat <= Math.Max (c1.Lat, c2.Lat)
				&& p.Lon >= Math.Min (c1.Lon, c2.Lon) && p.Lon <= Math.Max (c1.Lon, c2.Lon);
		}

		// One route through the plan's waypoints. Each leg has a maneuver where it starts, one ApproachMetres before its
		// end and an END where it reaches the waypoint; a maneuver's StartTime is when the car gets there.
		static object CalculateRoute (JavaObject manager, object[] args)
		{
			var points = ((List<object>) JavaVM.Get ((IntPtr) args [0]).Value).Select (Coordinates).ToList ();
			var listener = (IntPtr) args [1];
			if (points.Count < 2)
				return JavaVM.StaticObject (Routing + "RouteManager$Error", "INVALID_PARAMETERS");

			var maneuvers = new List<object> ();
			long time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
			int length = 0;
			for (int i = 1; i < points.Count; i++) {
				// Each leg is a straight great-circle line driven at a fixed 70 km/h, not a road
				// route as the HERE routing service computes; a 10 km leg gives maneuvers 0, 9800
				// and 200 m apart, starting about 0, 504000 and 514285 ms after the leg begins.
				int leg = (int) Distance (points [i - 1], points [i]);
				int approach = Math.Min (ApproachMetres, leg / 2);
				maneuvers.Add (NewManeuver ("NO_ACTION", 0, time));
				time += (long) ((leg - approach) * 1000 / MetresPerSecond);
				maneuvers.Add (NewManeuver ("NO_ACTION", leg - approach, time));
				time += (long) (approach * 1000 / MetresPerSecond);
				maneuvers.Add (NewManeuver ("END", approach, time));
				length += leg;
			}
			var route = JavaVM.New (Routing + "Route");
			route.Fields ["length"] = length;
			route.Fields ["maneuvers"] = JavaVM.NewList (maneuvers);
			var result = JavaVM.New (Routing + "RouteResult");
			result.Fields ["route"] = route.Handle;

			var none = JavaVM.StaticObject (Routing + "RouteManager$Error", "NONE");
			var results = JavaVM.NewList (new object [] { result.Handle });
			JavaVM.Post (() => JavaVM.Call (listener, Routing + "RouteManager$Listener", "onCalculateRouteFinished",
				"(Lcom/here/android/mpa/routing/RouteManager$Error;Ljava/util/List;)V", new object [] { none, results }));
			return none;
		}

		static object NewManeuver (string action, int distanceFromPrevious, long startTime)
		{
			var date = JavaVM.New ("java/util/Date");
			date.Fields ["time"] = startTime;
			var m = JavaVM.New (Routing + "Maneuver");
			m.Fields ["action"] = JavaVM.StaticObject (Routing + "Maneuver$Action", action);
			m.Fields ["distanceFromPreviousManeuver"] = distanceFromPrevious;
			m.Fields ["startTime"] = date.Handle;
			return m.Handle;
		}

		// Lower case without accents, "Kecskemét" -> "kecskemet"; keeps the length of a precomposed string.
		static string Fold (string s)
		{
			var sb = new StringBuilder ();
			foreach (var c in s.Normalize (NormalizationForm.FormD))
				if (CharUnicodeInfo.GetUnicodeCategory (c) != UnicodeCategory.NonSpacingMark)
					sb.Append (char.ToLowerInvariant (c));
			return sb.ToString ();
		}

		static object Suggest (JavaObject request, object[] args)
		{
			var query = (JavaVM.ToJavaString ((IntPtr) request.Fields ["query"]) ?? "").Trim ();
			if (query.Length == 0)
				return JavaVM.StaticObject (Search + "ErrorCode", "QUERY_TEXT_MISSING");
			int size = request.Fields.TryGetValue ("collectionSize", out var n) ? (int) n : int.MaxValue;
			// Matches only names in the city table by accent-folded prefix, in table order, so no
			// streets, addresses or other places come back as they can from the HERE online
			// suggestion service; the highlight bolds as many leading characters of the name as
			// the trimmed query has.
			var places = table.Value.Cities.Where (c => Fold (c.Name).StartsWith (Fold (query), StringComparison.Ordinal)).Take (size)
				.Select (c => (object) NewPlace (c, query.Length)).ToList ();
			return Complete ((IntPtr) args [0], JavaVM.NewList (places));
		}

		static IntPtr NewPlace (City city, int matched)
		{
			var p = JavaVM.New (Search + "AutoSuggestPlace");
			p.Fields ["title"] = JavaVM.NewString (city.Name);
			p.Fields ["highlightedTitle"] = JavaVM.NewString ("<b>" + city.Name.Substring (0, Math.Min (matched, city.Name.Length)) + "</b>" + city.Name.Substring (Math.Min (matched, city.Name.Length)));
			p.Fields ["vicinity"] = JavaVM.NewString (table.Value.CountryName);
			p.Fields ["highlightedVicinity"] = JavaVM.NewString (table.Value.CountryName);
			p.Fields ["category"] = JavaVM.NewString ("city-town-village");
			p.Fields ["position"] = NewCoordinate (city.Latitude, city.Longitude);
			return p.Handle;
		}

		static object ReverseGeocode (JavaObject request, object[] args)
		{
			var at = Coordinates (request.Fields ["location"]);
			var city = table.Value.Cities.OrderBy (c => Distance (at, (c.Latitude, c.Longitude))).First ();
			var address = IntPtr.Zero;
			// Beyond 50 km from the nearest city the listener gets a zero address handle with
			// ErrorCode.NONE, and district, street and house number are always empty, unlike the
			// online reverse geocoder, which returns street-level addresses.
			if (Distance (at, (city.Latitude, city.Longitude)) <= NearestCityMetres) {
				var a = JavaVM.New (Search + "Address");
				a.Fields ["countryCode"] = JavaVM.NewString (table.Value.CountryCode);
				a.Fields ["city"] = JavaVM.NewString (city.Name);
				a.Fields ["district"] = JavaVM.NewString ("");
				a.Fields ["street"] = JavaVM.NewString ("");
				a.Fields ["houseNumber"] = JavaVM.NewString ("");
				a.Fields ["text"] = JavaVM.NewString (city.Name + "<br/>" + table.Value.CountryName);
				address = a.Handle;
			}
			return Complete ((IntPtr) args [0], address);
		}

		// Hands `data` to listener.onCompleted later and answers the execute call with ErrorCode.NONE.
		static object Complete (IntPtr listener, IntPtr data)
		{
			var none = JavaVM.StaticObject (Search + "ErrorCode", "NONE");
			JavaVM.Post (() => JavaVM.Call (listener, Search + "ResultListener", "onCompleted",
				"(Ljava/lang/Object;Lcom/here/android/mpa/search/ErrorCode;)V", new object [] { data, none }));
			return none;
		}
	}
}
