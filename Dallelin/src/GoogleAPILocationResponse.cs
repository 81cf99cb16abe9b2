using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Dallelin
{
    [DataContract]
    public class GoogleAPILocationResponse
    {
        /// <summary>
        /// Status code of the request
        /// </summary>
        [DataMember(Name = "status")]
        public string Status { get; set; }
   
        [DataMember(Name = "error_message")]
        public string Errors { get; set; }

        /// <summary>
        /// Search results from Google containing "predictions"
        /// </summary>
        [DataMember(Name = "predictions")]
        public List<GoogleLocationPrediction> Results { get; set; }

        /// <summary>
        /// Filters the city and districts (sublocality).
        /// </summary>
        /// <returns>City and district results only</returns>
        public IEnumerable<ILocationOrPlace> FilterCityAndDistricts()
        {
            // Lazy and unbuffered: the filter runs again on each enumeration. Keeps localities,
            // first-level sublocalities, and political results whose first term is "Bécs".
            foreach (GoogleLocationPrediction loc in this.Results)
            {
                // special rule: add Vienna as well
                if (loc.HasType(LocationTypes.Locality) 
                    || loc.HasType(LocationTypes.SublocalityLevel1) 
                    || (loc.HasType(LocationTypes.Political) && loc.Terms.Count > 0 && loc.Terms.First().Value == "Bécs"))
                {
                    yield return loc;
                }
            }
        }

        /// <summary>
        /// Gets the city results with only unique cities and districts put between parentheses (Kerepestarcsa, Bicske or Budapest (11. kerület))
        /// </summary>
        /// <returns>The unique city results.</returns>
        public IEnumerable<string> GetMaximizedCityResults()
        {
            // Distinct runs on the shortened names, so predictions that reduce to the same name
            // appear once. Take counts unique names, after Distinct.
            return this
                .FilterCityAndDistricts()
                .Select(c => c.GetCityOnly())
                .Distinct()
                .Take(LocalSettingsManager.Instance.GlobalSettings.MaxCityNumberInListView);
        }

        /// <summary>
        /// Gets the maximized results. 
        /// </summary>
        /// <returns>The maximized results.</returns>
        public IEnumerable<GoogleLocationPrediction> GetMaximizedResults()
        {
            // Unfiltered: just the first N predictions in service order.
            return this.Results.Take(LocalSettingsManager.Instance.GlobalSettings.MaxCityNumberInListView);
        }
    }
}
