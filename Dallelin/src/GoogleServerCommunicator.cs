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
    /// holds a server address, the call goes to that server instead.
    /// </summary>
    public static class WebApiCommunicator
    {
        public const string GoogleBaseUrl = "https://maps.googleapis.com";

        public static Task<ServerMessage> ExecuteRequestAsync(ServerCommunicator.ServerRequestType type, string loginToken, string body, string baseUrl, string path)
        {
            var server = ServerCommunicator.Instance;
            return server.ExecuteRequestAsync(type, loginToken, body, path, baseUrl: server.ServerAddressSet ? null : baseUrl);
        }
    }
}
