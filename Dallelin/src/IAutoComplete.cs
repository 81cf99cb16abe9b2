namespace Dallelin
{
	using System;
	using System.Collections.Generic;
	using System.Net.Http;
	using System.Threading.Tasks;

	/// <summary>
	/// Place lookup service; results are ILocationOrPlace values that may need FetchDetails for
	/// full data.
	/// </summary>
	public interface IAutoComplete {

		/// <summary>
		/// Get a list of LocationOrPlaces matching the query.
		/// </summary>
		/// <param name="query">Any string query that is searchable on all maps.</param>
		/// <param name="maxResultCount">Maximum number of returned locations.</param>
		/// <returns>List of matching locations wrapped in LocationOrPlaces.</returns>
		Task<List<ILocationOrPlace>> GetAutoComplete(string query, int maxResultCount);

        /// <summary>
        /// The callback receives a success flag and the chosen place; the return value is separate
        /// from that outcome.
        /// </summary>
        bool ShowAutoComplete(Country country, Action<bool, ILocationOrPlace> callback);
	}

}
