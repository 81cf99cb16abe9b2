namespace Dallelin
{
	using System.Collections.Generic;

	/// <summary>
	/// List of the available character conversion to string on CarOffer.
	/// </summary>
	public enum CarOfferType
	{
		/// <summary>
		/// Indicates a ride that will take place only once in the future.
		/// </summary>
		futureunique,
		/// <summary>
		/// Indicates a ride that will usually also take place at future timestamps.
		/// </summary>
		futureoften,
		/// <summary>
		/// Indicates a ride that will take place periodically in the future.
		/// </summary>
		futureregular,
		/// <summary>
		/// It took place and expired.
		/// </summary>
		past,
		/// <summary>
		/// Indicates <b>external</b> - based on <b>Car2Go</b> API - CarOffer.
		/// Expensive means <b>not</b> enough fuel left in the car.
		/// </summary>
		expensive,
		/// <summary>
		/// Currently or soon active ride.
		/// </summary>
		current
	}
}
