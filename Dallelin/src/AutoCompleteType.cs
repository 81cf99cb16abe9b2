namespace Dallelin
{
	using System.Linq;

	/// <summary>
	/// Element types received along with LocationOrPlace from Autocomplete.
	/// Ordered by continent, earth, country, capital+postalcode, cities, suburbs.
	/// First <i>matching</i> element of these will be used.
	/// </summary>
	public enum AutoCompleteType
	{
		/// <summary>
		/// Declaration order sets the numeric values; inserting or reordering members shifts them
		/// for anything stored or compared as numbers.
		/// </summary>
		locality,
		sublocality,
		postal_code,
		country,
		administrative_area_level1,
		administrative_area_level2,
		administrative_area_level3
	}
}
