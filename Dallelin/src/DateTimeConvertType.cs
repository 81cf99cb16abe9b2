namespace Dallelin
{
	/// <summary>
	/// How the current timestamp is parsed from data.
	/// </summary>
	public enum DateTimeConvertType
	{
		/// <summary>
		/// Use datetimes as is.
		/// </summary>
		DateAndTime,
		/// <summary>
		/// Get only the date part.
		/// </summary>
		Date,
		/// <summary>
		/// Get only the time part.
		/// </summary>
		Time,
		/// <summary>
		/// Redefines the <c>Time</c> method to the arrival time independently of the departure type into a timestamp.
		/// </summary>
		ArrivalTime,
		/// <summary>
		/// The converters' name for DateAndTime.
		/// </summary>
		Full = DateAndTime
	}
}
