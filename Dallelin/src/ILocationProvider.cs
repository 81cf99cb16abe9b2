namespace Dallelin
{
	using System;
	using System.Threading.Tasks;

	public interface ILocationProvider
	{
		/// <summary>
		/// Updates arrive through this event between StartLocationUpdates and StopLocationUpdates;
		/// Setup takes the quality settings.
		/// </summary>
		event EventHandler<Location> LocationUpdate;

		void StartLocationUpdates();
		void StopLocationUpdates();
		void Setup(LocationQoS qos);

		/// <summary>
		/// Get current position.
		/// </summary>
		/// <returns>Location most recent available position.</returns>
		Task<Location> GetLastLocationAsync();
	}
}
