using System.Collections.Generic;
using System.Threading.Tasks;

namespace Dallelin
{
    using Newtonsoft.Json;
    using static ServerCommunicator;
    using Vernacular;
    using Xamarin.Forms;

    /// <summary>
    /// Wraps the mapping web service calls. Non-OK responses and transport errors are turned into
    /// thrown exceptions.
    /// </summary>
    public class GoogleLocationManager
    {
        private readonly string apiKey;
        private static GoogleLocationManager instance;

        /// <summary>
        /// The API key is read once, when the singleton is first created. Later key changes are not
        /// seen.
        /// </summary>
        private GoogleLocationManager()
        {
            IAppInfo info = DependencyService.Get<IAppInfo>();
            this.apiKey = info.GetGoogleAPISKey();
        }

        #region SINGLETON STUFF

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static GoogleLocationManager Instance
        {
            get
            {
                if (GoogleLocationManager.instance == null)
                {
                    // Created lazily on first access to Instance.
                    GoogleLocationManager.instance = new GoogleLocationManager();
                }

                return GoogleLocationManager.instance;
            }
        }
        #endregion

        /// <summary>
        /// Gets the location predictions (autocomplete suggestions) from Google API
        /// </summary>
        /// <returns>The location predictions.</returns>
        /// <param name="input">Input text.</param>
        /// <param name="countryCode">Country code restriction for the search. Format: el,hu,at ...</param>
        /// <param name="allowSubLocalities">Consider only settlement on the first level</param>
        public async Task<GoogleAPILocationResponse> GetLocationPredictions(string input, string countryCode, bool allowSubLocalities)
        {
            // All three templates share one argument list. The last one has no {2}, so countryCode
            // is ignored when empty.
            string url = null;
            if (!string.IsNullOrEmpty(countryCode))
            {
                if (!allowSubLocalities)
                {
                    // types=(cities) limits suggestions to settlements when sublocalities are not
                    // wanted.
                    url = "json?input={0}&language={1}&types=(cities)&components=country:{2}&key={3}";
                }
                else
                {
                    url = "json?input={0}&language={1}&components=country:{2}&key={3}";
                }
            }
            else
            {
                url = "json?input={0}&language={1}&key={3}";
            }

            ServerMessage response = await GoogleServerCommunicator.ExecuteRequestAsync(
                                           ServerRequestType.GetRequest, 
                                           "", 
                                           "", 
                                           string.Format(url, input, LocalSettingsManager.Instance.GlobalSettings.CurrentLanguage, countryCode, this.apiKey));

            // A transport exception is rethrown as is. A non-OK response without an exception
            // becomes a generic localized error.
            if (response.Exception != null)
            {
                throw response.Exception;
            }
            else if (!response.OK)
            {
                throw new System.Exception(Catalog.GetString("Unknown network error!"));
            }

            GoogleAPILocationResponse googleResponse = JsonConvert.DeserializeObject<GoogleAPILocationResponse>(response.Response);

            return googleResponse;
        }

        /// <summary>
        /// Gets the distance matrix.
        /// </summary>
        /// <returns>The distance matrix.</returns>
        /// <param name="start">start  (must be coordinates format: -12.12,20; no spaces!).</param>
        /// <param name="destination">destination (must be coordinates format: -12.12,20; no spaces!).</param>
        /// <param name="stops">optional stops.</param>
        /// <param name="countryCode">optional country code; el, hu, at etc.</param>
        public async Task<GoogleApiDistanceMatrixResponse> GetDistanceMatrix(string start, string destination, List<string> stops, string countryCode = null)
        {
            string url = null;

            // if no stops just get the distance from start to destination
            if (stops == null || stops.Count == 0)
            {
                // The format arguments always include countryCode as {4}. Only the region template
                // uses it.
                url = string.Format(
                          countryCode == null ? "json?origins={0}&destinations={1}&language={2}&key={3}" : "json?origins={0}&destinations={1}&language={2}&region={4}&key={3}",
                          start,
                          destination,
                          LocalSettingsManager.Instance.GlobalSettings.CurrentLanguage,
                          this.apiKey,
                          countryCode);
            }
            else // multiple stops: chain all points in the matrix, to calculate the distance along the waypoints
            {
                // Chains the points so that each origin pairs with the next destination. Start A,
                // stops [B, C], destination D gives origins "A|B|C" and destinations "B|C|D"; the
                // legs A→B, B→C, C→D lie on the matrix diagonal.
                string stopsString = string.Join("|", stops); 
                string destString = string.Format("{0}|{1}", stopsString, destination);
                string startString = string.Format("{0}|{1}", start, stopsString);  

                url = string.Format(
                          countryCode == null ? "json?origins={0}&destinations={1}&language={2}&key={3}" : "json?origins={0}&destinations={1}&language={2}&key={3}&region={4}",
                          startString,
                          destString,
                          LocalSettingsManager.Instance.GlobalSettings.CurrentLanguage,
                          this.apiKey,
                          countryCode);
            }

            ServerMessage response = await GoogleDirectionsServerCommunicator.ExecuteRequestAsync(ServerRequestType.GetRequest, "", "", url);

            if (response.Exception != null)
            {
                throw response.Exception;
            }
            else if (!response.OK)
            {
                throw new System.Exception(Catalog.GetString("Unknown network error!"));
            }

            GoogleApiDistanceMatrixResponse googleResponse = JsonConvert.DeserializeObject<GoogleApiDistanceMatrixResponse>(response.Response);

            return googleResponse;
        }

        /// <summary>
        /// Gets the directions.
        /// </summary>
        /// <returns>The directions.</returns>
        /// <param name="start">start  (must be coordinates format: -12.12,20; no spaces!).</param>
        /// <param name="destination">destination (must be coordinates format: -12.12,20; no spaces!).</param>
        /// <param name="stops">optional stops, used as waypoints.</param>
        public async Task<GoogleApiDirectionsResponse> GetDirections(string start, string destination, List<string> stops)
        {
            string url = null;

            // if no stops just get the route from start to destination
            if (stops == null || stops.Count == 0)
            {
                url = string.Format(
                          "json?origin={0}&destination={1}&language={2}&key={3}",
                          start,
                          destination,
                          LocalSettingsManager.Instance.GlobalSettings.CurrentLanguage,
                          this.apiKey);
            }
            else // multiple stops: pass them as waypoints
            {
                // Stops are sent in list order as "|"-separated waypoints.
                string stopsString = string.Join("|", stops);

                url = string.Format(
                          "json?origin={0}&destination={1}&language={2}&waypoints={3}&key={4}",
                          start,
                          destination,
                          LocalSettingsManager.Instance.GlobalSettings.CurrentLanguage,
                          stopsString,
                          this.apiKey);
            }

            ServerMessage response = await GoogleDirectionsServerCommunicator.ExecuteRequestAsync(ServerRequestType.GetRequest, "", "", url);

            if (response.Exception != null)
            {
                throw response.Exception;
            }
            else if (!response.OK)
            {
                throw new System.Exception(Catalog.GetString("Unknown network error!"));
            }

            GoogleApiDirectionsResponse googleResponse = JsonConvert.DeserializeObject<GoogleApiDirectionsResponse>(response.Response);

            return googleResponse;
        }

        /// <summary>
        /// Gets the reverse geocode when a point is clicked on the map. Gets the list of addresses.
        /// </summary>
        /// <returns>The reverse geocode.</returns>
        /// <param name="coord">Coordinates.</param>
        public async Task<GoogleMapResultDto> GetReverseGeocode(Coordinate coord)
        {
            // Numbers are formatted with the current culture, so a decimal comma is replaced by a
            // dot. For example, 47,5 becomes 47.5, keeping the "lat,lng" pair parseable.
            string latlng = string.Format(
                                "{0},{1}",
                                coord.Latitude.ToString().Replace(",", "."), 
                                coord.Longitude.ToString().Replace(",", "."));

            string url = string.Format(
                             "json?latlng={0}&language={1}",
                             latlng,
                             LocalSettingsManager.Instance.GlobalSettings.CurrentLanguage);

            ServerMessage response = await GooglePlacesServerCommunicator.ExecuteRequestAsync(ServerRequestType.GetRequest, "", "", url);

            if (response.Exception != null)
            {
                throw response.Exception;
            }
            else if (!response.OK)
            {
                throw new System.Exception(Catalog.GetString("Unknown network error!"));
            }

            GoogleMapResultDto googleResponse = JsonConvert.DeserializeObject<GoogleMapResultDto>(response.Response);

            return googleResponse;
        }
    }
}
