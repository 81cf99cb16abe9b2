// Stand-in for Android.OS.Bundle: a map from keys to values, as Android keeps it.
using System.Collections.Generic;
using System.Linq;

namespace Android.OS {

	public sealed class Bundle : Java.Lang.Object {
		readonly Dictionary<string, object> map = new Dictionary<string, object> ();

		public Bundle ()
		{
		}

		public Bundle (Bundle b)
		{
			if (b != null)
				foreach (var pair in b.map)
					map [pair.Key] = pair.Value;
		}

		public void PutString (string key, string value) => map [key] = value;

		public void PutInt (string key, int value) => map [key] = value;

		public void PutLong (string key, long value) => map [key] = value;

		public void PutDouble (string key, double value) => map [key] = value;

		public void PutAll (Bundle bundle)
		{
			foreach (var pair in bundle.map)
				map [pair.Key] = pair.Value;
		}

		public string GetString (string key) => map.TryGetValue (key, out var v) ? v as string : null;

		public string GetString (string key, string defaultValue) => GetString (key) ?? defaultValue;

		public ICollection<string> KeySet () => map.Keys.ToList ();

		// Values come back as Java objects, strings as java.lang.String.
		public Java.Lang.Object Get (string key)
		{
			if (!map.TryGetValue (key, out var v) || v == null)
				return null;
			// Ints, longs and doubles also come back as strings of their text here; Android
			// returns them as Integer, Long and Double.
			return v as Java.Lang.Object ?? new Java.Lang.String (v.ToString ());
		}

		public Java.Lang.Object Clone () => new Bundle (this);
	}
}
