/*
 * A location or place exposing text forms, address parts and optional coordinates, with details
 * fetched asynchronously as a new instance.
 */
namespace Dallelin
{
	using System.Threading.Tasks;

	public interface ILocationOrPlace
	{
		/// <summary>
		/// Any class already satisfies this member through object.ToString.
		/// </summary>
		string ToString();
		string FullString { get; }
		string FullDescription { get; }
		string FullDescriptionHtml { get; }
		string GetCountryOnly();
		string GetCityOnly();
		string GetDistrict();
		string GetAddressPart(); //Replacement for full street address and city
		bool HasCoordinate();
		double GetLongitude();
		double GetLatitude();

		/// <summary>
		/// Details arrive asynchronously as another ILocationOrPlace.
		/// </summary>
		Task<ILocationOrPlace> FetchDetails();
	}
}
