// Stand-in for Android.Provider.CalendarContract: the content URIs and column names (there is no calendar provider
// here, see ContentResolver).
namespace Android.Provider {

	/// <summary>
	/// Gives the calendar provider's content URIs and column names as Android defines them; each
	/// read of a ContentUri parses a new Uri.
	/// </summary>
	public enum RemindersMethod {
		Alert = 1,
	}

	public sealed class CalendarContract : Java.Lang.Object {
		public sealed class Calendars : Java.Lang.Object {
			public static Android.Net.Uri ContentUri => Android.Net.Uri.Parse ("content://com.android.calendar/calendars");
		}

		public sealed class Events : Java.Lang.Object {
			public static Android.Net.Uri ContentUri => Android.Net.Uri.Parse ("content://com.android.calendar/events");

			public static class InterfaceConsts {
				public const string CalendarId = "calendar_id";
				public const string Title = "title";
				public const string Description = "description";
				public const string Dtstart = "dtstart";
				public const string Dtend = "dtend";
				public const string HasAlarm = "hasAlarm";
				public const string HasAttendeeData = "hasAttendeeData";
				public const string RRule = "rrule";
				public const string EventTimezone = "eventTimezone";
				public const string EventEndTimezone = "eventEndTimezone";
			}
		}

		public sealed class Reminders : Java.Lang.Object {
			public static Android.Net.Uri ContentUri => Android.Net.Uri.Parse ("content://com.android.calendar/reminders");

			public static class InterfaceConsts {
				public const string Minutes = "minutes";
				public const string EventId = "event_id";
				public const string Method = "method";
			}
		}
	}
}
