using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace Dallelin
{
    /// <summary>
    /// Result of one server call. OK is true for a success status; Response holds the raw reply
    /// text; Exception is set instead when the request itself failed (network, timeout).
    /// </summary>
    public class ServerMessage
    {
        public bool OK { get; set; }
        public string Response { get; set; }
        public Exception Exception { get; set; }
        public int StatusCode { get; set; }
    }

    /// <summary>
    /// Talks to the booking server. The base address is the "DebugModePrefix" preference when it
    /// holds an http(s) address, else https://www.{domain} with the domain of IAppInfo for the
    /// current language. The login token goes as "Authorization: Basic {token}".
    /// </summary>
    public class ServerCommunicator
    {
        public enum ServerRequestType
        {
            GetRequest,
            PostRequest,
            PutRequest,
            DeleteRequest
        }

        const string ServerVersionPreference = "DebugModePrefix";
        static readonly TimeSpan DefaultTimeout = new TimeSpan(0, 0, 30);

        // One client for the whole process; the timeout is applied per request.
        static readonly HttpClient Client = new HttpClient() { Timeout = Timeout.InfiniteTimeSpan };

        private static ServerCommunicator _Instance;

        public static ServerCommunicator Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new ServerCommunicator();
                }
                return _Instance;
            }
        }

        private static string _ServerVersion;

        /// <summary>
        /// The server switch of the settings page; read from the preference on first use.
        /// </summary>
        public static string ServerVersion
        {
            get
            {
                if (_ServerVersion == null)
                {
                    var preferences = DependencyService.Get<IPreferencesProvider>();
                    _ServerVersion = preferences != null ? preferences.LoadSettingString(ServerVersionPreference, "") : "";
                }
                return _ServerVersion;
            }
        }

        /// <summary>
        /// Switches to another server: the next use of Instance builds its addresses anew.
        /// </summary>
        public static void ResetInstance(string newVersion)
        {
            _ServerVersion = newVersion ?? "";
            _Instance = null;
        }

        /// <summary>
        /// Scheme and host of the site, no trailing slash. The API paths are appended to it.
        /// </summary>
        public string GeneralBaseUrl { get; private set; }

        public string ImageBaseUrl { get; private set; }

        /// <summary>
        /// The bare domain (host), without scheme, port and "www.".
        /// </summary>
        public string BaseDomain { get; private set; }

        /// <summary>
        /// Whether the server setting holds a server address; the vendors' web APIs are then asked there too.
        /// </summary>
        public bool ServerAddressSet { get; private set; }

        /// <summary>
        /// Firebase token of this device, set by the platform's push helper.
        /// </summary>
        public string PushId { get; set; }

        private ServerCommunicator()
        {
            string version = ServerVersion.Trim();
            ServerAddressSet = version.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || version.StartsWith("https://", StringComparison.OrdinalIgnoreCase);
            if (ServerAddressSet)
            {
                GeneralBaseUrl = version.TrimEnd('/');
                BaseDomain = new Uri(GeneralBaseUrl).Host;
            }
            else
            {
                BaseDomain = DependencyService.Get<IAppInfo>().ServerDomainName(LocalSettingsManager.Instance.GlobalSettings.CurrentLanguage);
                GeneralBaseUrl = "https://www." + BaseDomain;
            }
            ImageBaseUrl = GeneralBaseUrl + "/img";
        }

        /// <summary>
        /// path starts with "/" and may carry its query string. An empty body sends no content.
        /// A failed request comes back with Exception set rather than thrown. baseUrl, where given, is
        /// asked instead of the server's.
        /// </summary>
        public Task<ServerMessage> ExecuteRequestAsync(ServerRequestType type, string loginToken, string body, string path, TimeSpan? timeout = null, string baseUrl = null)
        {
            HttpContent content = string.IsNullOrEmpty(body) ? null : new StringContent(body, Encoding.UTF8, "application/json");
            return SendAsync(type, loginToken, content, path, timeout, baseUrl);
        }

        /// <summary>
        /// Posts binary data (an image) as the request body.
        /// </summary>
        public Task<ServerMessage> UploadAsync(string loginToken, Stream data, string mediaType, string path)
        {
            var content = new StreamContent(data);
            content.Headers.ContentType = new MediaTypeHeaderValue(mediaType);
            return SendAsync(ServerRequestType.PostRequest, loginToken, content, path, null);
        }

        private async Task<ServerMessage> SendAsync(ServerRequestType type, string loginToken, HttpContent content, string path, TimeSpan? timeout, string baseUrl = null)
        {
            var result = new ServerMessage();
            try
            {
                var request = new HttpRequestMessage(GetMethod(type), (baseUrl ?? GeneralBaseUrl) + path) { Content = content };
                if (!string.IsNullOrEmpty(loginToken))
                {
                    request.Headers.Authorization = new AuthenticationHeaderValue("Basic", loginToken);
                }

                using (var cancel = new CancellationTokenSource(timeout ?? DefaultTimeout))
                using (var response = await Client.SendAsync(request, cancel.Token))
                {
                    result.StatusCode = (int)response.StatusCode;
                    result.OK = response.IsSuccessStatusCode;
                    result.Response = await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException<ServerLogFilter>(ex, "ExecuteRequestAsync");
                result.OK = false;
                result.Exception = ex;
            }
            return result;
        }

        static HttpMethod GetMethod(ServerRequestType type)
        {
            switch (type)
            {
                case ServerRequestType.PostRequest:
                    return HttpMethod.Post;
                case ServerRequestType.PutRequest:
                    return HttpMethod.Put;
                case ServerRequestType.DeleteRequest:
                    return HttpMethod.Delete;
                default:
                    return HttpMethod.Get;
            }
        }

        /// <summary>
        /// Throws when the call failed: the transport exception as it was, or a
        /// ServerDetailedException built from the {"error":{...}} reply in the TError shape.
        /// </summary>
        public static ServerMessage CheckServerResponse<TError>(ServerMessage message) where TError : IServerError
        {
            if (message.Exception != null)
            {
                ExceptionDispatchInfo.Capture(message.Exception).Throw();
            }
            if (!message.OK)
            {
                throw CreateServerException<TError>(message);
            }
            return message;
        }

        public static T DeserializeServerResponse<TError, T>(ServerMessage message) where TError : IServerError
        {
            CheckServerResponse<TError>(message);
            return JsonConvert.DeserializeObject<T>(message.Response);
        }

        /// <summary>
        /// Error codes 413, 421 and 384 mean the user's phone number has to be validated first.
        /// </summary>
        public static void ThrowExceptionIfUserPhoneNotValidated(ServerMessage message)
        {
            if (message.OK || message.Exception != null)
            {
                return;
            }

            var error = ParseReply(message.Response)?["error"] as JObject;
            if (error == null)
            {
                return;
            }

            var codes = new List<JToken> { error["code"] };
            if (error["errorlist"] is JArray list)
            {
                codes.AddRange(list.OfType<JObject>().Select(e => e["code"]));
            }

            foreach (var code in codes.Where(c => c != null).Select(c => c.ToString()))
            {
                if (code == UserNotValidatedException.ErrorCodeOnServer
                    || code == UserNotValidatedException.ErrorCodeOnServerPhonePresent
                    || code == UserNotValidatedException.ErrorCodeDriverRequiresValidatedPhone)
                {
                    throw new UserNotValidatedException(code);
                }
            }
        }

        static JObject ParseReply(string response)
        {
            try
            {
                return JObject.Parse(response);
            }
            catch (JsonException)
            {
                return null;
            }
        }

        /// <summary>
        /// The message is the error's friendly text; a server code is added as "Code: N" when the
        /// text has none, because screens look for e.g. "Code: 7".
        /// </summary>
        static ServerException CreateServerException<TError>(ServerMessage message) where TError : IServerError
        {
            var reply = string.IsNullOrEmpty(message.Response) ? null : ParseReply(message.Response);
            var error = reply?["error"] as JObject;
            if (error != null)
            {
                TError detail = null;
                try
                {
                    detail = reply.ToObject<TError>();
                }
                catch (JsonException ex)
                {
                    Logger.LogException<ServerLogFilter>(ex, "CreateServerException");
                }

                string text = detail != null ? detail.GetUserFriendlyString() : (string)error["message"];
                string code = error["code"]?.ToString();
                if (!string.IsNullOrEmpty(code) && (text == null || !text.Contains("Code: ")))
                {
                    text = (text ?? "").TrimEnd() + "\nCode: " + code;
                }

                if (detail != null)
                {
                    return new ServerDetailedException<TError>(Tuple.Create(detail, text));
                }
                return new ServerException(text);
            }

            return new ServerException(Vernacular.Catalog.GetString("Server error!") + "\nCode: " + message.StatusCode);
        }
    }
}
