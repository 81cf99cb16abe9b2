/*
 * Android calendar bridge for ICalendarService. It lists calendars from the CalendarContract
 * provider into two static parallel lists and writes events straight into the provider.
 * CreateNewEvent reloads the calendar cache and picks the calendar named in the global settings.
 * It converts the dates to epoch milliseconds and builds a weekly recurrence rule. It then inserts
 * the event row and, on request, a reminder row linked to it. LoadCalendars also stores the
 * ContentResolver and activity in static fields that the insert methods use, so it must run before
 * any insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Database;
using Android.Provider;
using Android.Widget;
using Xamarin.Forms;
using static Android.Provider.CalendarContract;

[assembly: Xamarin.Forms.Dependency(typeof(Dallelin.Droid.CalendarService))]
namespace Dallelin.Droid
{
    public class CalendarService : ICalendarService
    {
        const bool InsertEventWithIntent = false;

        /// <summary>
        /// Parallel lists: Calendars[i] is the display name of the calendar whose provider _id is
        /// CalendarIds[i]. Both are static, so every instance shares them.
        /// </summary>
        public static List<string> Calendars;
        public static List<int> CalendarIds;

        /// <summary>
        /// Each new instance replaces the static lists with empty ones, so the next LoadCalendars
        /// queries the provider again.
        /// </summary>
        public CalendarService()
        {
            Calendars = new List<string>();
            CalendarIds = new List<int>();
        }

        /// <summary>
        /// Both are filled by LoadCalendars and read by the insert methods; before the first load
        /// they are null.
        /// </summary>
        static ContentResolver contentResolver;
        static global::Android.App.Activity referenceActivity;

        public bool CanHaveMoreCalendars
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Refreshes the cache only if it is empty and returns the shared static list itself, not a
        /// copy.
        /// </summary>
        public List<string> GetCalendars()
        {
            LoadCalendars(MainActivity.Instance.ContentResolver, MainActivity.Instance);
            return Calendars;
        }

        public void GetAuthStatus(Action<CalendarAuthStatus> callback)
        {
            // Always reports "unknown"; permission is not checked here.
            callback(CalendarAuthStatus.Unknown);
        }

        /// <summary>
        /// reminderOffset is in seconds and is turned into whole minutes for the reminder. The
        /// method returns false when no calendar is found or when any step throws; a throw is
        /// logged.
        /// </summary>
        public bool CreateNewEvent(string eventTitle, DateTime startDate, DateTime endDate, float reminderOffset, bool setReminder, List<int> recurrenceDaysOfWeek = null)
        {
            LoadCalendars(MainActivity.Instance.ContentResolver, MainActivity.Instance);
            if (Calendars == null || Calendars.Count == 0)
            {
                return false;
            }
            try
            {
                // Index 0, the first calendar returned by the provider, is used when no calendar
                // is configured or the stored name is not in the list. If two calendars share a
                // display name, IndexOf picks the first one.
                int calIndex = 0;
                if (LocalSettingsManager.Instance.GlobalSettings.CalendarToUse != null)
                {
                    calIndex = Calendars.IndexOf(LocalSettingsManager.Instance.GlobalSettings.CalendarToUse);
                    if (calIndex < 0)
                    {
                        calIndex = 0;
                    }
                }

                long startMillis = GetDateTimeMS(startDate);
                long endMillis = GetDateTimeMS(endDate);

                string recRule = null;
                // Each entry is an index into daysOfWeek, with 0 for Monday through 6 for Sunday.
                // For example, [0, 2, 4] gives "FREQ=WEEKLY;WKST=MO;BYDAY=MO,WE,FR". An index
                // outside 0–6 throws, and the catch below turns that into false.
                if (recurrenceDaysOfWeek != null)
                {
                    //MO, TU, WE, TH, FR, SA, SU
                    List<string> daysOfWeek = new List<string>
                    {
                        "MO",
                        "TU",
                        "WE",
                        "TH",
                        "FR",
                        "SA",
                        "SU"
                    };
                    StringBuilder sb = new StringBuilder("FREQ=WEEKLY;WKST=MO;BYDAY=");
                    for (int i = 0; i < recurrenceDaysOfWeek.Count; ++i)
                    {
                        if (i > 0)
                        {
                            sb.Append(",");
                        }
                        sb.Append(daysOfWeek[recurrenceDaysOfWeek[i]]);
                    }
                    recRule = sb.ToString();
                }

                return CreateNewEventWithQuery(calIndex, eventTitle, startMillis, endMillis, reminderOffset, setReminder, recRule);
            }
            catch (Exception exp)
            {
                Logger.LogException<DefaultLogFilter>(exp, "CreateNewEvent", 99);
                return false;
            }

        }

        /// <summary>
        /// Hands the event to the system calendar editor through an ACTION_EDIT intent instead of
        /// writing it directly. It needs referenceActivity from LoadCalendars, and it returns true
        /// as soon as the activity starts, not when the user saves.
        /// </summary>
        bool CreateNewEventWithIntent(int calIndex, string eventTitle, long startMillis, long endMillis)
        {
            var calEvent = new Intent(Intent.ActionEdit)
                        .SetType("vnd.android.cursor.item/event")
                        .PutExtra("calendar_id", CalendarIds[calIndex])
                        .PutExtra("beginTime", startMillis)
                        .PutExtra("endTime", endMillis)
                        .PutExtra("title", eventTitle)
                        .PutExtra("hasAlarm", 1);

            referenceActivity.StartActivity(calEvent);
            return true;
        }

        bool CreateNewEventWithQuery(int calIndex, string eventTitle, long startMillis, long endMillis,
                    float reminderOffset, bool setReminder, string recurringRule)
        {
            // Builds the row for the Events table. The title is written into both Title and
            // Description.
            ContentValues eventValues = new global::Android.Content.ContentValues();
            eventValues.Put(global::Android.Provider.CalendarContract.Events.InterfaceConsts.CalendarId, CalendarIds[calIndex]);
            eventValues.Put(global::Android.Provider.CalendarContract.Events.InterfaceConsts.Title, eventTitle);
            eventValues.Put(global::Android.Provider.CalendarContract.Events.InterfaceConsts.Description, eventTitle);
            eventValues.Put(global::Android.Provider.CalendarContract.Events.InterfaceConsts.Dtstart, startMillis);
            eventValues.Put(global::Android.Provider.CalendarContract.Events.InterfaceConsts.Dtend, endMillis);

            // HasAlarm is stored as the string "1" or "0" and follows setReminder.
            eventValues.Put(global::Android.Provider.CalendarContract.Events.InterfaceConsts.HasAlarm, setReminder ? "1" : "0");
            eventValues.Put(global::Android.Provider.CalendarContract.Events.InterfaceConsts.HasAttendeeData, 1);
            if (recurringRule != null)
            {
                eventValues.Put(global::Android.Provider.CalendarContract.Events.InterfaceConsts.RRule, recurringRule);
            }

            // Both the start and end time zones of the event are recorded as UTC. The millisecond
            // values themselves come from GetDateTimeMS.
            eventValues.Put(global::Android.Provider.CalendarContract.Events.InterfaceConsts.EventTimezone, "UTC");
            eventValues.Put(global::Android.Provider.CalendarContract.Events.InterfaceConsts.EventEndTimezone, "UTC");

            // Insert returns the URI of the new row, and its last path segment is the numeric
            // event id that the reminder row must reference. A null URI throws here, and
            // CreateNewEvent's catch turns that into false.
            global::Android.Net.Uri eventUri = contentResolver.Insert(global::Android.Provider.CalendarContract.Events.ContentUri, eventValues);
            long eventId = long.Parse(eventUri.LastPathSegment);

            if (setReminder)
            {
                // Insert the reminder
                ContentValues reminders = new global::Android.Content.ContentValues();
                // Converts seconds to minutes with truncation: 900 gives 15, and 90 gives 1.
                reminders.Put(global::Android.Provider.CalendarContract.Reminders.InterfaceConsts.Minutes, (int)(reminderOffset / 60.0));
                reminders.Put(global::Android.Provider.CalendarContract.Reminders.InterfaceConsts.EventId, eventId);
                // Alert asks the calendar to show a notification rather than use another reminder
                // method.
                reminders.Put(global::Android.Provider.CalendarContract.Reminders.InterfaceConsts.Method, (int)RemindersMethod.Alert);
                contentResolver.Insert(global::Android.Provider.CalendarContract.Reminders.ContentUri, reminders);
            }

            return true;
        }

        /// <summary>
        /// Stores the resolver and activity on every call, even when the cache is already filled.
        /// The provider is queried only while Calendars is empty. A successful query replaces both
        /// lists together. A null cursor leaves them as they were. An exception resets both to
        /// empty, so the lists stay the same length.
        /// </summary>
        public static void LoadCalendars(ContentResolver cntResolver, Android.App.Activity refActivity)
        {
            contentResolver = cntResolver;
            referenceActivity = refActivity;

            if (Calendars.Count == 0)
            {
                try
                {
                    Android.Net.Uri calendars = global::Android.Provider.CalendarContract.Calendars.ContentUri;

                    // The cursor is read by column position below, with 0 as the id, 1 as the
                    // display name and 2 as the account name, so this order must match those
                    // reads.
                    string[] calendarColumns = { "_id", "calendar_displayName", "account_name" };
                    var managedCursor = contentResolver.Query(calendars, calendarColumns, null, null, null);
                    if (managedCursor != null)
                    {
                        Calendars = new List<string>();
                        CalendarIds = new List<int>();
                        while (managedCursor.MoveToNext())
                        {
                            int calID = managedCursor.GetInt(0);
                            string name = managedCursor.GetString(1);
                            string accountName = managedCursor.GetString(2);
                            Calendars.Add(name);
                            CalendarIds.Add(calID);
                        }
                        managedCursor.Close();
                    }
                }
                catch (Exception exp)
                {
                    Logger.LogException<DefaultLogFilter>(exp, "LoadCalendars", 197);
                    Calendars = new List<string>();
                    CalendarIds = new List<int>();
                }

            }
        }

        /// <summary>
        /// Starts from the current moment in the device's default time zone and overwrites the
        /// year, month, day, hour and minute from dt. Seconds and milliseconds are never set, so
        /// they keep the values from the moment GetInstance ran, and dt.Kind is not consulted.
        /// </summary>
        long GetDateTimeMS(DateTime dt)
        {
            Java.Util.Calendar cal = Java.Util.Calendar.GetInstance(Java.Util.TimeZone.Default);
            cal.Set(Java.Util.CalendarField.DayOfMonth, dt.Day);
            cal.Set(Java.Util.CalendarField.HourOfDay, dt.Hour);
            cal.Set(Java.Util.CalendarField.Minute, dt.Minute);
            // Java Calendar months are zero-based, so March (3) is stored as 2.
            cal.Set(Java.Util.CalendarField.Month, dt.Month - 1);
            cal.Set(Java.Util.CalendarField.Year, dt.Year);

            return cal.TimeInMillis;
        }
    }
}
