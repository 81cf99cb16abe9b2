/*
 * Wraps the app's ad, reservation, favourite and booking-fee server calls behind one lazily
 * created shared instance. Route and trip-time queries go to a platform IRouteProvider found
 * through DependencyService, with each waypoint first passed through FixVelenceBug. Server calls
 * build a path and, where needed, a JSON body, and send them through
 * ServerCommunicator.Instance.ExecuteRequestAsync with the local user's token. The reply is then
 * handed to a ServerCommunicator check or deserialize helper. Calls that change data then
 * broadcast one of the event names below through WRMessagingCenter so subscribed views can reload.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Dallelin
{
    public class AdManager
    {
        /// <summary>
        /// Platform route provider, resolved once in the constructor; GetTripInfo and GetTripTime
        /// delegate all routing to it.
        /// </summary>
        public IRouteProvider map;

        /// <summary>
        /// Private, so Instance is the only way to obtain an object and the provider lookup is not
        /// repeated.
        /// </summary>
        private AdManager ()
        {
            map = DependencyService.Get<IRouteProvider>();
        }

        private static AdManager _Instance;

        /// <summary>
        /// Created on the first read and reused for every later read.
        /// </summary>
        public static AdManager Instance
        {
            get
            {
                if ( _Instance == null )
                {
                    _Instance = new AdManager();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// Returns the waypoint it is given, so waypoints reach the route provider exactly as the
        /// caller passed them.
        /// </summary>
        static NewAdCarOfferWayPoint FixVelenceBug(NewAdCarOfferWayPoint input)
        {
            return input;
        }

        static string VelenceError = "Velence";
        static string VelenceWorkaround = "Kápolnásnyék";

        /// <summary>
        /// Passes every waypoint through FixVelenceBug, writing each result back into the caller's
        /// stops list, then forwards everything to the route provider. The trip info or error text
        /// arrives through the callbacks rather than a return value. A null start or stops list
        /// fails with NullReferenceException before any routing starts.
        /// </summary>
        public void GetTripInfo(NewAdCarOfferWayPoint start, NewAdCarOfferWayPoint destination, List<NewAdCarOfferWayPoint> stops, List<string> allCities, Action<TripInfo> callBack, Action<string> failCallBack)
        {
      
            start = FixVelenceBug(start);
            destination = FixVelenceBug(destination);

            for (var i = 0; i < stops.Count; i++)
            {
                stops[i] = FixVelenceBug(stops[i]);
            }
            
            // The country code comes only from start, so a route with stops in other countries is
            // still queried with the start's country.
            map.GetTripInfo(start, destination, start.CountryCode, stops, allCities, callBack, failCallBack);
        }

        /// <summary>
        /// Same waypoint handling as GetTripInfo for just two points; the duration is delivered
        /// through callBack, errors through failCallBack.
        /// </summary>
        public void GetTripTime(NewAdCarOfferWayPoint start, NewAdCarOfferWayPoint destination, Action<TimeSpan> callBack, Action<string> failCallBack) {
            
            start = FixVelenceBug(start);
            destination = FixVelenceBug(destination);

            map.GetTripTime(start, destination, start.CountryCode, callBack, failCallBack);
        }

        /// <summary>
        /// Message names broadcast through WRMessagingCenter after changes; subscribers must listen
        /// for these same strings. They are static but not readonly, so reassigning one changes the
        /// name used by every later send.
        /// </summary>
        public static string ReservationsChangedEvent = "ReservationsChanged";
        public static string PassengersChangedEvent = "PassengersChangedEvent";
        public static string OffersChangedEvent = "OffersChanged";
        public static string MyAdsChangedEvent = "MyAdsChanged";
        public static string TemplatesChangedEvent = "TemplatesChanged";

        /// <summary>
        /// The search message is serialized to JSON and appended directly after parameters= in a
        /// GET path. A logged-in user's token is sent; otherwise an empty token is passed, so
        /// searching also runs without login.
        /// </summary>
        public async Task<SearchServerResponse> SearchForAds(SendSearchMessage msg)
        {
            var request = "/search/?parameters=" + JsonConvert.SerializeObject(msg);

            var result = ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType1, SearchServerResponse>(
                            await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.GetRequest,
                            LocalUserManager.Instance.LoggedIn ? LocalUserManager.Instance.LocalUser.LocalUserToken : "",
                            "", request));
            return result;
        }

        /// <summary>
        /// Uses the same optional-token rule as SearchForAds; the id goes into the path, e.g. 42
        /// gives /caroffer/42.
        /// </summary>
        public async Task<CarOfferWithDetails> GetCarOfferDetails(int carOfferID)
        {
            return ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType1, CarOfferWithDetails>(
                await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.GetRequest,
                LocalUserManager.Instance.LoggedIn ? LocalUserManager.Instance.LocalUser.LocalUserToken : "",
                "", "/caroffer/" + carOfferID.ToString()));
        }

        public async Task<StackedCarOfferDetails> GetStackedCarOfferDetails(int carOfferID, string fromCity, string toCity)
        {
            // JsonConvert.ToString quotes and escapes each city, and null becomes an empty string;
            // fromCity Győr and toCity null give { "departure": "Győr", "arrival": "" } , which is
            // appended after ?data= in the path.
            string arr = "{ \"departure\": " + JsonConvert.ToString(fromCity ?? "") + ", \"arrival\": " + JsonConvert.ToString(toCity ?? "") + " } ";

            return ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType1, StackedCarOfferDetails>(
                await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.GetRequest,
                LocalUserManager.Instance.LoggedIn ? LocalUserManager.Instance.LocalUser.LocalUserToken : "",
                "", "/destinationdetailer/" + carOfferID.ToString() + "?data=" + arr));
        }

        /// <summary>
        /// This and the methods below read LocalUser.LocalUserToken without checking LoggedIn, so a
        /// local user must be set before they are called.
        /// </summary>
        public async Task<CarOfferDefaults> GetLastNewOfferTemplate()
        {
            var serverReply = 
                await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.GetRequest, LocalUserManager.Instance.LocalUser.LocalUserToken, "", "/createoffer-defaults/");

            // An OK reply whose body is exactly [] means no saved defaults and yields null; any
            // other reply, including [] with a failed status, goes to the deserializer.
            if (serverReply.OK && serverReply.Response == "[]")
                return null;
           
            return ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType1, CarOfferDefaults>(serverReply);
        }

        /// <summary>
        /// Pages are requested by number in the path; type.ToString() gives the enum member name,
        /// so page 2 becomes /caroffer/list/{member name}/2.
        /// </summary>
        public async Task<CarOfferResultList> GetCarOffers(CarOfferType type, int page)
        {
            return ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType1, CarOfferResultList>(
                await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.GetRequest, LocalUserManager.Instance.LocalUser.LocalUserToken, "", "/caroffer/list/" + type.ToString() + "/" + page.ToString()));
        }

        /// <summary>
        /// Uses the list path without a page segment, so all regular offers of the type come back
        /// in one reply.
        /// </summary>
        public async Task<RegularCarOfferServerMessage> GetRegularCarOffers(CarOfferType type)
        {
            var test =
                await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.GetRequest, LocalUserManager.Instance.LocalUser.LocalUserToken, "", "/caroffer/list/" + type.ToString());

            // The body is compared after GUIHelperTools.StripString, so a formatted empty array
            // also matches. It is then blanked and still run through CheckServerResponse, and an
            // empty message object is returned instead of deserializing [].
            if (test.Response != null && GUIHelperTools.StripString(test.Response).Equals("[]"))
            {
                test.Response = "";
                ServerCommunicator.CheckServerResponse<ServerErrorResponseType1>(test);

                return new RegularCarOfferServerMessage();
            }

            return ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType1, RegularCarOfferServerMessage>(test);
        }
   
        public async Task<string> UpdateCarOffer(int carofferid, int numberOfFreePlacesRequested)
        {
            // The count is written as a quoted JSON string inside a data wrapper, so 3 becomes
            // "caroffer_free_place_count": "3"; the body is sent as a PUT to the offer's path.
            var send = "{ " +
            "\"data\": {" +
            "\"caroffer_free_place_count\": \"" + numberOfFreePlacesRequested + "\" " +
            "} }";

            ServerCommunicator.CheckServerResponse<ServerErrorResponseForPosition>(
            await ServerCommunicator.Instance.ExecuteRequestAsync(
                ServerCommunicator.ServerRequestType.PutRequest,
                LocalUserManager.Instance.LocalUser.LocalUserToken, send, "/caroffer/" + carofferid.ToString()));

            // The broadcast happens only once CheckServerResponse has returned.
            WRMessagingCenter.Send<AdManager>(this, MyAdsChangedEvent);

            return Vernacular.Catalog.GetString("Free place count has been modified.");
        }

        /// <summary>
        /// Posts the serialized ad with a 60-second timeout (TimeSpan of 0 h, 0 min, 60 s). The
        /// phone-validation check runs on the raw reply before it is deserialized with the
        /// ServerErrorResponseType2 error shape. My-ads listeners are notified on every call,
        /// template listeners only when the ad is saved as a favourite.
        /// </summary>
        public async Task<CarOfferReturnMessage> SubmitNewCarOffer(NewAdMessage ad)
        {
            var msg = await ServerCommunicator.Instance.ExecuteRequestAsync(
                ServerCommunicator.ServerRequestType.PostRequest,
                LocalUserManager.Instance.LocalUser.LocalUserToken, JsonConvert.SerializeObject(ad), "/caroffer/", new TimeSpan(0, 0, 60));

            ServerCommunicator.ThrowExceptionIfUserPhoneNotValidated(msg);

            var result = ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType2, CarOfferReturnMessage>(msg);

            WRMessagingCenter.Send<AdManager>(this, MyAdsChangedEvent);

            if (ad.SaveAsFavourite)
                WRMessagingCenter.Send<AdManager>(this, TemplatesChangedEvent);

            return result;
        }

        /// <summary>
        /// Same flow as SubmitNewCarOffer, but posts to the existing offer's path, e.g.
        /// /caroffer/15, instead of /caroffer/.
        /// </summary>
        public async Task<CarOfferReturnMessage> ModifyCarOffer(int oldcarofferid, NewAdMessage ad)
        {

            var msg = await ServerCommunicator.Instance.ExecuteRequestAsync(
                ServerCommunicator.ServerRequestType.PostRequest,
                LocalUserManager.Instance.LocalUser.LocalUserToken, JsonConvert.SerializeObject(ad), "/caroffer/" + oldcarofferid.ToString(), new TimeSpan(0, 0, 60));

            ServerCommunicator.ThrowExceptionIfUserPhoneNotValidated(msg);
      
            var result = ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType2, CarOfferReturnMessage>(msg);

            WRMessagingCenter.Send<AdManager>(this, MyAdsChangedEvent);

            if (ad.SaveAsFavourite)
                WRMessagingCenter.Send<AdManager>(this, TemplatesChangedEvent);

            return result;
        }

        /// <summary>
        /// Deletes one offer through /caroffer/{id} and notifies my-ads listeners once the check
        /// returns.
        /// </summary>
        public async Task<string> CancelAd(int offerID)
        {
            ServerCommunicator.CheckServerResponse<ServerErrorResponseType1>(
                await ServerCommunicator.Instance.ExecuteRequestAsync(
                    ServerCommunicator.ServerRequestType.DeleteRequest,
                    LocalUserManager.Instance.LocalUser.LocalUserToken, "", "/caroffer/" + offerID.ToString()));

            WRMessagingCenter.Send<AdManager>(this, MyAdsChangedEvent);

            return Vernacular.Catalog.GetString("Ad has been cancelled.");
        }

        /// <summary>
        /// Deletes through /caroffergroup/{id}, the regular-ad counterpart of CancelAd; both raise
        /// MyAdsChangedEvent.
        /// </summary>
        public async Task<string> CancelRegularAd(int offerID)
        {
            ServerCommunicator.CheckServerResponse<ServerErrorResponseType1>(
                await ServerCommunicator.Instance.ExecuteRequestAsync(
                    ServerCommunicator.ServerRequestType.DeleteRequest,
                    LocalUserManager.Instance.LocalUser.LocalUserToken, "", "/caroffergroup/" + offerID.ToString()));

            WRMessagingCenter.Send<AdManager>(this, MyAdsChangedEvent);

            return Vernacular.Catalog.GetString("Regular ad has been cancelled.");
        }

        // RESERVATIONS

        public async Task<ReservationResultList> GetReservations(ReservationType type, int page)
        {
            // Paged like GetCarOffers: /reservation/{enum member name}/{page}.
            return ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType1, ReservationResultList>(
                await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.GetRequest, LocalUserManager.Instance.LocalUser.LocalUserToken, "", "/reservation/" + type.ToString() + "/" + page.ToString()));
        }
        
        /// <summary>
        /// Only reads /checkreservation/{id} for the current user, so no event is sent.
        /// </summary>
        public async Task<CheckReservationResponse> CheckReservation(int carOfferID)
        {
            return ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType1, CheckReservationResponse>(
                await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.GetRequest, LocalUserManager.Instance.LocalUser.LocalUserToken, "", "/checkreservation/" + carOfferID.ToString()));
        }

        /// <summary>
        /// The flag picks payment_type card or cash. Doubled braces in the interpolated string
        /// become literal braces, so 2 seats paid in cash give {"seat_count":2,
        /// "payment_type":"cash"}. The path joins the offer id and the local user's login name with
        /// a comma.
        /// </summary>
        public async Task<ReservationServerResponse> ReserveSeats(int offerID, int seats, bool payByCardNow)
        {
            var payByCard = "";

            if (payByCardNow)
                payByCard = "card";
            else
                payByCard = "cash";

            var serializedInput =
                $"{{\"seat_count\":{seats}, \"payment_type\":\"{payByCard}\"}}";

            var msg = await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.PostRequest,
                        LocalUserManager.Instance.LocalUser.LocalUserToken,
                        serializedInput,
                        $"/reservation/{offerID},{LocalUserManager.Instance.LocalUser.LocalUserName}");
            ServerCommunicator.ThrowExceptionIfUserPhoneNotValidated(msg);

            var result = ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType1, ReservationServerResponse>(msg);

            // Both reservation and offer listeners are told to reload after a booking.
            WRMessagingCenter.Send<AdManager>(this, ReservationsChangedEvent);
            WRMessagingCenter.Send<AdManager>(this, OffersChangedEvent);

            return result;
        }

        /// <summary>
        /// Deletes the reservation keyed by offer id and login name, with a reason in the DELETE
        /// body. reasonId is quoted as a string and reasonText escaped by JsonConvert.ToString, so
        /// id 4 and reason late give { "data": {"reasonId": "4", "reasonText": "late" } }; a null
        /// reason is sent as "".
        /// </summary>
        public async Task<string> UndoReservation(int offerID, string userLoginName, int deleteid, string deletereason)
        {
            ServerCommunicator.CheckServerResponse<ServerErrorResponseType1>(await
              ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.DeleteRequest,
                  LocalUserManager.Instance.LocalUser.LocalUserToken, 
                  string.Format("{{ \"data\": {{\"reasonId\": \"{0}\", \"reasonText\": {1} }} }}", deleteid, JsonConvert.ToString(deletereason ?? "")), $"/reservation/{offerID},{userLoginName}"));

            WRMessagingCenter.Send<AdManager>(this, ReservationsChangedEvent);

            return Vernacular.Catalog.GetString("Reservation has been cancelled.");
        }

        /// <summary>
        /// Sends the same request as UndoReservation and returns the same text; only the broadcast
        /// differs, PassengersChangedEvent instead of ReservationsChangedEvent.
        /// </summary>
        public async Task<string> RemovePassenger(int offerID, string userLoginName, int deleteid, string deletereason)
        {
            ServerCommunicator.CheckServerResponse<ServerErrorResponseType1>(await
              ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.DeleteRequest,
                  LocalUserManager.Instance.LocalUser.LocalUserToken,
                  string.Format("{{ \"data\": {{\"reasonId\": \"{0}\", \"reasonText\": {1} }} }}", deleteid, JsonConvert.ToString(deletereason ?? "")),
                  $"/reservation/{offerID},{userLoginName}"));

            WRMessagingCenter.Send<AdManager>(this, PassengersChangedEvent);

            return Vernacular.Catalog.GetString("Reservation has been cancelled.");
        }

        /// <summary>
        /// PUTs the escaped meeting place under ride_agreed_meetplace for the passenger's
        /// reservation; a null place is sent as an empty string.
        /// </summary>
        public async Task<string> UpdateMeetingPlace(int carOfferID, string passengerLoginName, string meetingPlace)
        {

            ServerCommunicator.CheckServerResponse<ServerErrorResponseType1>(await
          ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.PutRequest,
                                  LocalUserManager.Instance.LocalUser.LocalUserToken, string.Format("{{ \"data\": {{\"ride_agreed_meetplace\": {0}}} }}", JsonConvert.ToString(meetingPlace ?? "")),
                                  $"/reservation/{carOfferID},{passengerLoginName}"));

            WRMessagingCenter.Send<AdManager>(this, PassengersChangedEvent);

            return Vernacular.Catalog.GetString("Meeting place has been modified.");
        }

        // FAVOURITES
        public async Task<CarOfferFavouriteList> GetFavourites()
        {

            return ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType1, CarOfferFavouriteList>(
                await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.GetRequest,
                                  LocalUserManager.Instance.LocalUser.LocalUserToken, "", $"/favourite/"));
        }

        /// <summary>
        /// Fetches one favourite by id at /favourite/{id}.
        /// </summary>
        public async Task<CarOfferFavouriteDetails> GetFavourite(int id)
        {
            return ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType1, CarOfferFavouriteDetails>(
                          await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.GetRequest,
                                  LocalUserManager.Instance.LocalUser.LocalUserToken, "", $"/favourite/{id}"));
        }

        /// <summary>
        /// Returns true once CheckServerResponse has returned; favourites and offer templates share
        /// TemplatesChangedEvent.
        /// </summary>
        public async Task<bool> DeleteFavourite(int id)
        {
                ServerCommunicator.CheckServerResponse<ServerErrorResponseType1>(
                    await ServerCommunicator.Instance.ExecuteRequestAsync(
                                  ServerCommunicator.ServerRequestType.DeleteRequest, LocalUserManager.Instance.LocalUser.LocalUserToken, "", $"/favourite/{id}")); 

            WRMessagingCenter.Send<AdManager>(this, TemplatesChangedEvent);
            return true;
        }

        public async Task<PassengerResultList> GetPassengers()
        {
            return ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType1, PassengerResultList>(
                await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.GetRequest, LocalUserManager.Instance.LocalUser.LocalUserToken, "", $"/passengers/"));
        }

        // BOOKING PRICE
        public async Task<float> GetBookingPrice(int driverPrice, int distance, string currency, NewAdCarOfferWayPoint start, NewAdCarOfferWayPoint end)
        {

            // Only city and country code are taken from each waypoint; the whole message is then
            // serialized into the query after parameters=.
            var booking = new BookingFeeMessage()
            {
                Price = driverPrice,
                Distance = distance,
                Currency = currency,
                From = new BookingFeeWayPoint() { City = start.City, CountryCode = start.CountryCode },
                To = new BookingFeeWayPoint() { City = end.City, CountryCode = end.CountryCode }
            };

            var request = "/bookingfee/?parameters=" + JsonConvert.SerializeObject(booking);

            // The reply body is deserialized directly as a float fee.
            return ServerCommunicator.DeserializeServerResponse<ServerErrorResponseType1, float>(await ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.GetRequest,
                    LocalUserManager.Instance.LocalUser.LocalUserToken, "", request));
        }

        /// <summary>
        /// The flag selects option value 16 or 80, which goes into the path as
        /// /highlight/{id}/{option} and is sent as a GET. True is returned once CheckServerResponse
        /// has returned, and no change event is sent.
        /// </summary>
        public async Task<bool> SendAdHighlight(int offerID, bool prelistAndHighlight)
        {
            int highLightOption = 16;

            if ( prelistAndHighlight )
                highLightOption = 80;
                        
            ServerCommunicator.CheckServerResponse<ServerErrorResponseForPosition>(await
               ServerCommunicator.Instance.ExecuteRequestAsync(ServerCommunicator.ServerRequestType.GetRequest,
                                   LocalUserManager.Instance.LocalUser.LocalUserToken, "",
                                   $"/highlight/{offerID}/{highLightOption}"));

            return true;
        }
    }
}
