namespace Dallelin
{
	/// <summary>
	/// The list of available conversions of a Favorite function to string.
	/// </summary>
	public enum FavoriteConvert
	{
		/// <summary>
		/// Localized From To Cities string.
		/// </summary>
		FromToCity,
		/// <summary>
		/// Maximum of Minimum offer fare.
		/// </summary>
		MaxFare,
		/// <summary>
		/// Minimum of minimum free seats.
		/// </summary>
		MinSeats,
		/// <summary>
		/// Indicates the user preference.
		/// </summary>
		NameVisible,
		/// <summary>
		/// Name of the driver. Which the favorite got created for. 
		/// Preferring company name if possible, personal otherwise.
		/// </summary>
		DriverName,
		/// <summary>
		/// Formatted time schedule of the ride.
		/// </summary>
		FromToHours,
		/// <summary>
		/// The converter's name for FromToCity.
		/// </summary>
		FromTo = FromToCity
	}
}
