namespace Dallelin
{
	/// <summary>
	/// Interface for extracted CarOfferWayPoint operations.
	/// </summary>
	public interface IFromToConvertable
	{
		/// <summary>
		/// Ride endpoints as waypoints for from–to display.
		/// </summary>
		CarOfferWayPoint Departure { get; }
		CarOfferWayPoint Arrival { get; }
	}
}
