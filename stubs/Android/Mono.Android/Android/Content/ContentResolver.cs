// Stand-in for Android.Content.ContentResolver and ContentValues: there are no content providers here (no calendars),
// so queries find nothing and inserts store nothing.
using System.Collections.Generic;
using Android.Database;

namespace Android.Content {

	public class ContentResolver : Java.Lang.Object {
		public ICursor Query (Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder) => null;

		public Android.Net.Uri Insert (Android.Net.Uri url, ContentValues values) => null;
	}

	public sealed class ContentValues : Java.Lang.Object {
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public void Put (string key, int value) => values [key] = value;

		public void Put (string key, long value) => values [key] = value;

		public void Put (string key, string value) => values [key] = value;
	}
}
