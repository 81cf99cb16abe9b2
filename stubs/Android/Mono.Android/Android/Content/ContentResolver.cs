// Stand-in for Android.Content.ContentResolver and ContentValues. The only content provider here is the phone's calendar
// (com.android.calendar): it has one calendar, and the events and reminders inserted into it are kept, one line per row,
// in the file "calendar" of the phone's data folder (dtstart/dtend also as local times), as the phone's calendar app
// would show them. Other queries find nothing and other inserts store nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Database;

namespace Android.Content {

	public class ContentResolver : Java.Lang.Object {
		const string Calendar = "content://com.android.calendar/";
		static readonly object gate = new object ();

		static string FilePath => Path.Combine (Android.App.ContextImpl.DataFolder, "calendar");

		public ICursor Query (Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
		{
			if (uri.ToString () != Calendar + "calendars")
				return null;
			var calendar = new Dictionary<string, object> { ["_id"] = 1, ["calendar_displayName"] = "Phone", ["account_name"] = "phone" };
			return new RowCursor (new [] { projection.Select (c => calendar.TryGetValue (c, out var v) ? v : null).ToArray () });
		}

		public Android.Net.Uri Insert (Android.Net.Uri url, ContentValues values)
		{
			var uri = url.ToString ();
			if (!uri.StartsWith (Calendar, StringComparison.Ordinal))
				return null;
			lock (gate) {
				Directory.CreateDirectory (Android.App.ContextImpl.DataFolder);
				var table = uri.Substring (Calendar.Length);
				int id = File.Exists (FilePath) ? File.ReadLines (FilePath).Count (l => l.StartsWith (table + " ", StringComparison.Ordinal)) + 1 : 1;
				var fields = values.values.Select (v => v.Key + "=" + v.Value + (v.Key == "dtstart" || v.Key == "dtend" ? " (" + LocalTime (v.Value) + ")" : ""));
				File.AppendAllLines (FilePath, new [] { table + " " + id + ": " + string.Join ("; ", fields) });
				return Android.Net.Uri.Parse (uri + "/" + id);
			}
		}

		static string LocalTime (object millis) =>
			DateTimeOffset.FromUnixTimeMilliseconds (Convert.ToInt64 (millis)).ToLocalTime ().ToString ("yyyy-MM-dd HH:mm");

		sealed class RowCursor : Java.Lang.Object, ICursor {
			readonly object[][] rows;
			int position = -1;

			public RowCursor (object[][] rows)
			{
				this.rows = rows;
			}

			public bool MoveToNext () => ++position < rows.Length;

			public int GetInt (int columnIndex) => Convert.ToInt32 (rows [position] [columnIndex]);

			public string GetString (int columnIndex) => rows [position] [columnIndex]?.ToString ();

			public void Close ()
			{
			}
		}
	}

	public sealed class ContentValues : Java.Lang.Object {
		internal readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public void Put (string key, int value) => values [key] = value;

		public void Put (string key, long value) => values [key] = value;

		public void Put (string key, string value) => values [key] = value;
	}
}
