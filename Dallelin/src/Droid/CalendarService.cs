/*
 * Adds events to the device calendar through the Android Calendar content provider. LoadCalendars
 * fills the static lists of calendar names and ids from the provider, caches them, and remembers
 * the content resolver and activity that later inserts use. CreateNewEvent loads the calendars and
 * picks the one named in the global settings, or the first. It then converts the dates to epoch
 * milliseconds, builds an optional weekly recurrence rule, and inserts the event and its reminder
 * with content-resolver queries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.Net;
using Android.Provider;
using Android.Database;

namespace Dallelin.Droid
{
    using Java.Util;

    public class CalendarService : ICalendarService
    {
        const bool InsertEventWithIntent = false;

        /// <summary>
        /// Parallel lists: Calendars[i] is the display name of the calendar whose provider id is
        /// CalendarIds[i]. Both are static, so all instances share them.
        /// </summary>
        public static List<string> Calendars;
        public static List<int> CalendarIds;
        private static ContentResolver contentResolver;
        private static Activity referenceActivity;

        /// <summary>
        /// Each construction resets the shared lists, so the next LoadCalendars queries the
        /// provider again.
        /// </summary>
        public CalendarService()
        {
            CalendarService.Calendars = new List<string>();
            CalendarService.CalendarIds = new List<int>();
        }

        public bool CanHaveMoreCalendars => true;

        public List<string> GetCalendars()
        {
            LoadCalendars(MainActivity.Instance.ContentResolver, MainActivity.Instance);

            return CalendarService.Calendars;
        }

        /// <summary>
        /// Reports Authorized at once without asking, and runs the callback synchronously.
        /// </summary>
        public void GetAuthStatus(Action<CalendarAuthStatus> callback)
        {
            callback.Invoke(CalendarAuthStatus.Authorized);
        }

        /// <summary>
        /// Returns false when no calendar is found or anything throws. reminderOffset is in
        /// seconds. recurrenceDaysOfWeek holds indices from 0 for Monday to 6 for Sunday, and a
        /// value outside 0..6 throws, so the method returns false.
        /// </summary>
        public bool CreateNewEvent(string eventTitle, DateTime startDate, DateTime endDate, float reminderOffset, bool setReminder, List<int> recurrenceDaysOfWeek = null)
        {
            LoadCalendars(MainActivity.Instance.ContentResolver, MainActivity.Instance);

            if (CalendarService.Calendars == null || CalendarService.Calendars.Count == 0)
                return false;

            try
            {
                var indx = 0;
                if (LocalSettingsManager.Instance.GlobalSettings.CalendarToUse != null)
                {
                    // An unknown calendar name gives -1, which falls back to the first calendar.
                    indx = CalendarService.Calendars.IndexOf(LocalSettingsManager.Instance.GlobalSettings.CalendarToUse);
                    if (indx < 0)
                        indx = 0;
                }

                var startMillis = GetDateTimeMS(startDate);
                var endMillis = GetDateTimeMS(endDate);
                string rdays = null;

                if (recurrenceDaysOfWeek != null)
                {
                    List<string> days = new List<string>()
                    {
                        "MO","TU","WE","TH","FR","SA","SU"
                    };

                    // Builds an iCalendar weekly rule with weeks starting on Monday. For example,
                    // [0, 2, 4] gives FREQ=WEEKLY;WKST=MO;BYDAY=MO,WE,FR. An empty list still
                    // produces a rule, with an empty BYDAY.
                    StringBuilder sb = new StringBuilder("FREQ=WEEKLY;WKST=MO;BYDAY=");

                    for (int i = 0; i < recurrenceDaysOfWeek.Count; i++)
                    {
                        if (i > 0)
                            sb.Append(",");
                        sb.Append(days[recurrenceDaysOfWeek[i]]);
                    }

                    rdays = sb.ToString();
                }

                // calIndex is always a valid index into CalendarIds, because the name list it came
                // from has the same length.
                return CreateNewEventWithQuery(indx, eventTitle, startMillis, endMillis, reminderOffset, setReminder, rdays);
                
                       
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
                return false;
            }
        }

        private bool CreateNewEventWithIntent(int calIndex, string eventTitle, long startMillis, long endMillis)
        {
            Intent intent = new Intent(Intent.ActionEdit)
                        .SetType("vnd.android.cursor.item/event")
                        .PutExtra("calendar_id", CalendarService.CalendarIds[calIndex])
                        .PutExtra(CalendarContract.ExtraEventBeginTime, startMillis)
                        .PutExtra(CalendarContract.ExtraEventEndTime, endMillis)
                        .PutExtra(CalendarContract.EventsColumns.Title, eventTitle)
                        .PutExtra("hasAlarm", 1);

            referenceActivity.StartActivity(intent);

            return true;
        }

        /// <summary>
        /// Inserts the event and then an alert reminder. An offset of 900 s gives a 15 minute
        /// reminder. The reminder is written only when setReminder is true.
        /// </summary>
        private bool CreateNewEventWithQuery(int calIndex, string eventTitle, long startMillis, long endMillis, float reminderOffset, bool setReminder, string recurringRule)
        {
            ContentValues eVals = new ContentValues();
            eVals.Put("calendar_id", CalendarService.CalendarIds[calIndex]);
            eVals.Put("title", eventTitle);
            eVals.Put("description", eventTitle);

            eVals.Put("dtstart", startMillis);
            eVals.Put("dtend", endMillis);

            // hasAlarm follows setReminder, which also decides whether a reminder row is written
            // below.
            eVals.Put("hasAlarm", setReminder ? "1" : "0");
            eVals.Put("hasAttendeeData", 1);

            if (recurringRule != null)
                eVals.Put("rrule", recurringRule);

            // Both zones are recorded as UTC. dtstart and dtend are epoch milliseconds, which are
            // absolute instants.
            eVals.Put("eventTimezone", "UTC");
            eVals.Put("eventEndTimezone", "UTC");

            Android.Net.Uri eu = contentResolver.Insert(CalendarContract.Events.ContentUri, eVals);

            // The provider returns the new event's URI, whose last segment is its row id; that id
            // links the reminder. A null URI throws here, and CreateNewEvent then returns false.
            long eventid = long.Parse(eu.LastPathSegment);

            if (setReminder)
            {
                ContentValues rVals = new ContentValues();
                // Seconds are truncated to whole minutes: 900 gives 15 and 90 gives 1.
                rVals.Put("minutes", (int)(reminderOffset / 60));   //set N min notification
                rVals.Put("event_id", eventid);
                rVals.Put("method", (int)RemindersMethod.Alert);

                Android.Net.Uri ru = contentResolver.Insert(CalendarContract.Reminders.ContentUri, rVals);
            }

            return true;
        }

        /// <summary>
        /// Stores the resolver and activity on every call, but queries only while the cached list
        /// is empty. A failed query is logged and leaves both lists empty, so the next call tries
        /// again.
        /// </summary>
        public static void LoadCalendars(ContentResolver cntResolver, Activity refActivity)
        {
            contentResolver = cntResolver;
            referenceActivity = refActivity;

            if (CalendarService.Calendars.Count == 0)
            {
                try
                {
                    var l = CalendarContract.Calendars.ContentUri;
                    String[] c = new String[] { "_id", "calendar_displayName", "account_name" };

                    // Reads id, display name and account name for every calendar. Only the id and
                    // display name are stored.
                    ICursor ic = contentResolver.Query(l, c, null, null, null);
                    if (ic != null)
                    {
                        CalendarService.Calendars = new List<string>();
                        CalendarService.CalendarIds = new List<int>();
                        while (ic.MoveToNext())
                        {
                            int calID = ic.GetInt(0);
                            string displayName = ic.GetString(1);
                            string accountName = ic.GetString(2);

                            CalendarService.Calendars.Add(displayName);
                            CalendarService.CalendarIds.Add(calID);
                        }

                        ic.Close();
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogException(ex);
                    CalendarService.Calendars = new List<string>();
                    CalendarService.CalendarIds = new List<int>();

                }
            }
        }

        /// <summary>
        /// Builds epoch milliseconds from the DateTime's year, month, day, hour and minute, read as
        /// local time in the device's default zone, whatever DateTime.Kind says. For example, 14:30
        /// on a device at UTC+2 gives the instant 12:30 UTC. Seconds and milliseconds are not set,
        /// so they keep the values from the moment the Calendar was created.
        /// </summary>
        private long GetDateTimeMS(DateTime dt)
        {
            var c = Calendar.GetInstance(Java.Util.TimeZone.Default);

            c.Set(Java.Util.CalendarField.DayOfMonth, dt.Day);

            c.Set(Java.Util.CalendarField.HourOfDay, dt.Hour);
            c.Set(Java.Util.CalendarField.Minute, dt.Minute);
            // Java months start at 0, so March (3) becomes 2.
            c.Set(Java.Util.CalendarField.Month, dt.Month - 1);
            c.Set(Java.Util.CalendarField.Year, dt.Year);

            return c.TimeInMillis;
        }

    }
}
