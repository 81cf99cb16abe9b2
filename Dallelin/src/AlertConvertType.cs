namespace Dallelin
{
	/// <summary>
	/// Specify the conversion method from a SearchAlert object to string.
	/// </summary>
	public enum AlertConvertType
	{
		/// <summary>
		/// Localized days of week bitmask.
		/// </summary>
		Weekdays,
		/// <summary>
		/// Departure and arrival locations.
		/// </summary>
		FromTo,
		/// <summary>
		/// Maximum of minimum offer fare.
		/// </summary>
		Fare,
		/// <summary>
		/// Time and day interval of ride.
		/// </summary>
		Interval,
		/// <summary>
		/// Name of the owner of the favorite, correslpondingly the name of the driver within the search object. 
		/// </summary>
		DriverName
	}
}
