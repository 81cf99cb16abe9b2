using System.Threading.Tasks;

namespace Dallelin
{
    /// <summary>
    /// Place autocomplete web service, on the server address of ServerCommunicator. The relative
    /// URL ("json?...") is appended to the base.
    /// </summary>
    public static class GoogleServerCommunicator
    {
        public static Task<ServerMessage> ExecuteRequestAsync(ServerCommunicator.ServerRequestType type, string loginToken, string body, string relativeUrl)
        {
            return ServerCommunicator.Instance.ExecuteRequestAsync(type, loginToken, body, "/maps/api/place/autocomplete/" + relativeUrl);
        }
    }

    /// <summary>
    /// Distance matrix web service.
    /// </summary>
    public static class GoogleDirectionsServerCommunicator
    {
        public static Task<ServerMessage> ExecuteRequestAsync(ServerCommunicator.ServerRequestType type, string loginToken, string body, string relativeUrl)
        {
            return ServerCommunicator.Instance.ExecuteRequestAsync(type, loginToken, body, "/maps/api/distancematrix/" + relativeUrl);
        }
    }

    /// <summary>
    /// Geocoding web service.
    /// </summary>
    public static class GooglePlacesServerCommunicator
    {
        public static Task<ServerMessage> ExecuteRequestAsync(ServerCommunicator.ServerRequestType type, string loginToken, string body, string relativeUrl)
        {
            return ServerCommunicator.Instance.ExecuteRequestAsync(type, loginToken, body, "/maps/api/geocode/" + relativeUrl);
        }
    }
}
