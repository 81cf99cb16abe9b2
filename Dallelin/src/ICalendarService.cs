/*
 * Calendar access: asynchronous authorization check through a callback, event creation reporting
 * success, and listing available calendars.
 */
namespace Dallelin
{
	using System;
	using System.Collections.Generic;

	public interface ICalendarService
	{
		void GetAuthStatus(Action<CalendarAuthStatus> callback);
		/// <summary>
		/// recurrenceDaysOfWeek is optional and defaults to null.
		/// </summary>
		bool CreateNewEvent(string eventTitle, DateTime startDate, DateTime endDate, float reminderOffset, bool setReminder, List<int> recurrenceDaysOfWeek = null);
		bool CanHaveMoreCalendars { get; }
		List<string> GetCalendars();
	}
}
