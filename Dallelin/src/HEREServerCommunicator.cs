/*
 * Turns a text query into a list of autocomplete results. The singleton builds a GET path from the
 * escaped query, the result limit and the regional web API key, and sends it through
 * WebApiCommunicator to the vendor's autocomplete host. It checks the reply for a server error and
 * wraps each entry of the "items" array in a HereWebLocationOrPlace. Each wrapper fills the shared
 * base class from the suggestion fields, and then from the address when the item has one.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Dallelin
{
    /// <summary>
    /// The map vendor's web autocomplete (its Autocomplete API), asked through WebApiCommunicator
    /// with the web API key of RegionalSettings.
    /// </summary>
    public class HEREServerCommunicator
    {
        /// <summary>
        /// Created on first access and reused afterwards. The private constructor makes Instance
        /// the only way to get an object.
        /// </summary>
        private static HEREServerCommunicator _Instance;

        public static HEREServerCommunicator Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new HEREServerCommunicator();
                }
                return _Instance;
            }
        }

        private HEREServerCommunicator()
        {
        }

        /// <summary>
        /// Reply: {"items":[{"title","vicinity","category","position":{"lat","lng"},
        /// "address":{"countryCode" (3 letters),"city","district","street","houseNumber","label"}}]}.
        /// </summary>
        public async Task<List<ILocationOrPlace>> GetAutoCompleteFromHEREWeb(string query, int maxResults)
        {
            // The query goes through Uri.EscapeDataString so that spaces or '&' in the user's text
            // cannot split the query string. For example, "A & B" is sent as "A%20%26%20B". The
            // login token and the body are empty. WebApiCommunicator drops this host when a server
            // address is set.
            var response = await WebApiCommunicator.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.GetRequest, "", "", "https://autocomplete.search.hereapi.com",
                "/v1/autocomplete?q=" + Uri.EscapeDataString(query) + "&limit=" + maxResults + "&apiKey=" + RegionalSettings.HereWebApiKey);
            // The reply is checked against the general error format before any of it is parsed.
            ServerCommunicator.CheckServerResponse<ServerErrorResponseGeneral>(response);

            var result = new List<ILocationOrPlace>();
            // A reply with no "items" array, or with a non-array value there, gives an empty list
            // rather than an error.
            var items = JObject.Parse(response.Response)["items"] as JArray;
            if (items != null)
            {
                foreach (var item in items)
                {
                    result.Add(new HereWebLocationOrPlace(item));
                }
            }
            return result;
        }
    }

    /// <summary>
    /// One web autocomplete item; it comes with its address, so FetchDetails has nothing to add.
    /// </summary>
    public class HereWebLocationOrPlace : HereLibLocationOrPlaceBase
    {
        public HereWebLocationOrPlace(JToken item)
        {
            string title = (string)item["title"];
            string vicinity = (string)item["vicinity"];
            // A missing position object or coordinate falls back to 0. Such an item gets lat 0 and
            // lng 0 instead of failing.
            double lat = (double?)item["position"]?["lat"] ?? 0;
            double lng = (double?)item["position"]?["lng"] ?? 0;
            var suggestion = new HereLibPredictionWrapper(title, title, vicinity, vicinity, (string)item["category"], lat, lng);
            // The suggestion is applied first. Items without an "address" object keep only what
            // the suggestion supplied.
            FillFromSuggestionOnly(suggestion);

            var address = item["address"];
            if (address != null)
            {
                var adr = new HereLibAdressWrapper((string)address["countryCode"], (string)address["city"], (string)address["district"],
                    (string)address["street"], (string)address["houseNumber"], (string)address["label"]);
                // The same coordinates read above are passed again together with the address
                // fields.
                FillFromAddress(suggestion, adr, lat, lng);
            }
        }

        public override Task<ILocationOrPlace> FetchDetails()
        {
            // No request is made: an already completed task returns this same instance.
            return Task.FromResult<ILocationOrPlace>(this);
        }
    }
}
