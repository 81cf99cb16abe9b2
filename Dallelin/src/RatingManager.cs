/*
 * Lazily created singleton that wraps the server's rating endpoints. Every call sends the
 * logged-in user's token through ServerCommunicator and then either deserializes the response,
 * using ServerErrorResponseType1 as the error shape, or only checks it. Read calls return a user's
 * ratings, optionally filtered by rating value, and the ratings still missing. Write calls post a
 * rating or a reply, or delete a reply, and then broadcast an event: a new rating raises
 * RatingsChangedEvent, while reply changes raise MyRatingsChangedEvent.
 */
using System;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Dallelin
{
    public class RatingManager
    {
        static RatingManager instance;
        
        public static string RatingsChangedEvent = "RatingsChanged";
        public static string MyRatingsChangedEvent = "MyRatingsChanged";

        RatingManager()
        {
        }

        public static RatingManager Instance
        {
            get
            {
                // The instance is created on first access and reused on every later call.
                if (instance == null)
                    instance = new RatingManager();

                return instance;
            }
        }

        /// <summary>
        /// The user ID and page number form the path; for example user 42 and page 2 request
        /// /feedback/42/?page=2.
        /// </summary>
        public async Task<RatingResultList> GetRatings(int page, int userID)
        {
            var response = await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.GetRequest,
                                                                   LocalUserManager.Instance.LocalUser.LocalUserToken,
                                                                   "",
                                                                   string.Format("/feedback/{0}/?page={1}", userID, page));

            return ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType1, RatingResultList>(response);
        }

        public async Task<RatingResultList> GetRatingsByType(int userID, RatingValueEnum value, int page)
        {
            var response = await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.GetRequest,
                                                                   LocalUserManager.Instance.LocalUser.LocalUserToken,
                                                                   "",
                                                                   string.Format("/feedback/{0}/?page={1}&feedback_type={2}", userID, page, Convert.ToInt32(value)));

            return ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType1, RatingResultList>(response);
        }

        public async Task<bool> SendRating(SendRatingMessage message)
        {
            var resp = await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.PostRequest,
                                                                       LocalUserManager.Instance.LocalUser.LocalUserToken,
                                                                       JsonConvert.SerializeObject(message),
                                                                       "/feedback/");

            // The event is sent only when the response check returns without throwing, so
            // listeners are never told about a rating that failed; true is the only value
            // returned.
            ServerCommunicator.CheckServerResponse<ServerErrorResponseType1>(resp);
            WRMessagingCenter.Send(this, RatingsChangedEvent);
            return true;
        }

        public async Task<bool> SendRatingReply(SendRatingReplyMessage message)
        {
            var resp = await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.PostRequest,
                                                                              LocalUserManager.Instance.LocalUser.LocalUserToken,
                                                                              JsonConvert.SerializeObject(message),
                                                                              "/replyfeedback/");

            ServerCommunicator.CheckServerResponse<ServerErrorResponseType1>(resp);
            WRMessagingCenter.Send(this, MyRatingsChangedEvent);
            return true;
        }

        public async Task<bool> DeleteRatingReply(int replyId)
        {
            var resp = await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.DeleteRequest,
                                                                              LocalUserManager.Instance.LocalUser.LocalUserToken,
                                                                              "",
                                                                              "/replyfeedback/" + replyId.ToString());

            ServerCommunicator.CheckServerResponse<ServerErrorResponseType1>(resp);
            WRMessagingCenter.Send(this, MyRatingsChangedEvent);
            return true;
        }

        public async Task<MissingRatings> GetMissingRatings(int page)
        {
            var resp = await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.GetRequest,
                                                                   LocalUserManager.Instance.LocalUser.LocalUserToken,
                                                                   "",
                                                                   string.Format("/feedbackmissing/feedback/"));

            return ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType1, MissingRatings>(resp);
        }

        public async Task<MissingRatingResultList> GetMissingRatingsByType(RatingType type, int page)
        {
            var resp = await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.GetRequest,
                                                                   LocalUserManager.Instance.LocalUser.LocalUserToken,
                                                                   "",
                                                                   string.Format("/feedbackmissing/{0}/{1}", Convert.ToString(type).ToLower(), page));

            return ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType1, MissingRatingResultList>(resp);
        }
    }
}
