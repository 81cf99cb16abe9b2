namespace Dallelin
{
	using System.Threading.Tasks;

	public interface IMapService
	{
		/// <summary>
		/// Resolves the city name of a location asynchronously.
		/// </summary>
		Task<string> GetCity(Location loc);

		/// <summary>
		/// Returns a VERY accurate address of the device
		/// </summary>
		Task<ILocationOrPlace> GetReverseGeocode(Location loc);
		Task<ILocationOrPlace> GetLocationWithPlaces();
	}
}
