using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Dallelin
{
    /// <summary>
    /// Place autocomplete web service. The relative URL ("json?...") is appended to the base.
    /// </summary>
    public static class GoogleServerCommunicator
    {
        public static Task<ServerMessage> ExecuteRequestAsync(ServerCommunicator.ServerRequestType type, string loginToken, string body, string relativeUrl)
        {
            return WebApiCommunicator.ExecuteRequestAsync(type, loginToken, body, WebApiCommunicator.GoogleBaseUrl, "/maps/api/place/autocomplete/" + relativeUrl);
        }
    }

    /// <summary>
    /// Distance matrix web service.
    /// </summary>
    public static class GoogleDirectionsServerCommunicator
    {
        public static Task<ServerMessage> ExecuteRequestAsync(ServerCommunicator.ServerRequestType type, string loginToken, string body, string relativeUrl)
        {
            return WebApiCommunicator.ExecuteRequestAsync(type, loginToken, body, WebApiCommunicator.GoogleBaseUrl, "/maps/api/distancematrix/" + relativeUrl);
        }
    }

    /// <summary>
    /// Geocoding web service.
    /// </summary>
    public static class GooglePlacesServerCommunicator
    {
        public static Task<ServerMessage> ExecuteRequestAsync(ServerCommunicator.ServerRequestType type, string loginToken, string body, string relativeUrl)
        {
            return WebApiCommunicator.ExecuteRequestAsync(type, loginToken, body, WebApiCommunicator.GoogleBaseUrl, "/maps/api/geocode/" + relativeUrl);
        }
    }

    /// <summary>
    /// Asks a vendor's web API at the vendor's own address. Where the "DebugModePrefix" setting
    /// holds a server address, the call goes to that server instead, through ServerCommunicator.
    /// The vendors' web APIs are read with GET and take no login.
    /// </summary>
    public static class WebApiCommunicator
    {
        public const string GoogleBaseUrl = "https://maps.googleapis.com";

        static readonly HttpClient Client = new HttpClient() { Timeout = new TimeSpan(0, 0, 30) };

        public static async Task<ServerMessage> ExecuteRequestAsync(ServerCommunicator.ServerRequestType type, string loginToken, string body, string baseUrl, string path)
        {
            if (ServerCommunicator.ServerVersion.Trim().StartsWith("http", StringComparison.OrdinalIgnoreCase))
            {
                return await ServerCommunicator.Instance.ExecuteRequestAsync(type, loginToken, body, path);
            }

            var result = new ServerMessage();
            try
            {
                using (var response = await Client.GetAsync(baseUrl + path))
                {
                    result.StatusCode = (int)response.StatusCode;
                    result.OK = response.IsSuccessStatusCode;
                    result.Response = await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                result.Exception = ex;
            }
            return result;
        }
    }
}
