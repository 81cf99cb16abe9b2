// Stand-in for Java.Util.Calendar, CalendarField and TimeZone: a calendar in the device's time zone (the process's
// local zone), fields as Java numbers them (months from 0).
using System;

namespace Java.Util {

	public enum CalendarField {
		Year = 1,
		Month = 2,
		DayOfMonth = 5,
		HourOfDay = 11,
		Minute = 12,
	}

	public class TimeZone : Java.Lang.Object {
		internal TimeZone (TimeZoneInfo info)
		{
			Info = info;
		}

		internal TimeZoneInfo Info { get; }

		public static TimeZone Default => new TimeZone (TimeZoneInfo.Local);
	}

	public class Calendar : Java.Lang.Object {
		readonly TimeZoneInfo zone;
		readonly int [] fields = new int [13];

		Calendar (TimeZone zone)
		{
			this.zone = zone.Info;
			var now = TimeZoneInfo.ConvertTime (DateTime.UtcNow, this.zone);
			fields [(int) CalendarField.Year] = now.Year;
			fields [(int) CalendarField.Month] = now.Month - 1;
			fields [(int) CalendarField.DayOfMonth] = now.Day;
			fields [(int) CalendarField.HourOfDay] = now.Hour;
			fields [(int) CalendarField.Minute] = now.Minute;
			seconds = now.Second + now.Millisecond / 1000.0;
		}

		readonly double seconds;

		public static Calendar GetInstance (TimeZone zone) => new Calendar (zone);

		// Lenient, as Java's: the fields are put together only when the time is read, out-of-range values carry over.
		public void Set (CalendarField field, int value) => fields [(int) field] = value;

		public long TimeInMillis {
			get {
				var local = new DateTime (fields [(int) CalendarField.Year], 1, 1).AddMonths (fields [(int) CalendarField.Month])
					.AddDays (fields [(int) CalendarField.DayOfMonth] - 1).AddHours (fields [(int) CalendarField.HourOfDay])
					.AddMinutes (fields [(int) CalendarField.Minute]).AddSeconds (seconds);
				return new DateTimeOffset (local, zone.GetUtcOffset (local)).ToUnixTimeMilliseconds ();
			}
		}
	}
}
