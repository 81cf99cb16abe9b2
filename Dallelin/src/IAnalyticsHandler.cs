namespace Dallelin {
    using System.Collections.Generic;

    /// <summary>
    /// Interface to provide static methods necessary for monitoring screen and user behaviour
    /// and crash reports through firebase google analytics.
    /// </summary>
    public interface IAnalyticsHandler {
        /// <summary>
        /// Old firebase content.
        /// </summary>
        bool AddEvent(string screen, string category, string action, string label, long event_value);

        /// <summary>
        /// General analytics event
        /// </summary>
        bool FirebaseAddEvent(string name);

        /// <summary>
        /// Page name: offer_details.
        /// 
        /// API: CarOffer
        /// </summary>
        bool FirebaseOfferDetailsEvent(Dictionary<string, string> eventParams);

        /// <summary>
        /// Page name: offer_search.
        /// 
        /// API: Search
        /// </summary>
        bool FirebaseSearchEvent(Dictionary<string, string> eventParams);

        /// <summary>
        /// FirebaseCompletedReservation
        /// </summary>
        /// <param name="amount">Fare</param>
        bool FirebaseCompletedReservation(Dictionary<string, string> eventParams, int amount);

        /// <summary>
        /// FirebaseCompletedRide (offer creation)
        /// </summary>
        /// <param name="fee_amount">Fee</param>
        /// <param name="conv_value">Possible fee [1,20] line input from dropdown, the maximum 20 non-sensible</param>
        bool FirebaseCompletedAd(Dictionary<string, string> eventParams, int fee_amount, int conv_value);

        /// <summary>
        /// FirebaseCompletedRegistration
        /// </summary>
        /// <param name="method">Application hardware name</param>
        bool FirebaseCompletedRegistration(string method);

        /// <summary>
        /// Custom event lodge info
        /// </summary>
        bool AddFacebookEvent(string name);

        /// <summary>
        /// AppEventsConstants.EventNameViewedContent = "fb_mobile_content_view"
        /// CarOffer
        /// </summary>
        void FacebookOfferDetailsEvent(Dictionary<string, string> eventParams);

        /// <summary>
        /// AppEventsConstants.EventNameSearched = "fb_mobile_search"
        /// </summary>
        bool FacebookSearchEvent(Dictionary<string, string> eventParams);

        /// <summary>
        /// AppEventsConstants.EventNameCompletedRegistration = "fb_mobile_complete_registration"
        /// </summary>
        void FacebookCompletedRegistration(string method);

        /// <summary>
        /// Reservation
        /// 
        /// AppEventsConstants.EventNameAddedToCart = "fb_mobile_add_to_cart"
        /// </summary>
        /// <param name="amount">Fare</param>
        void FacebookCompletedReservation(Dictionary<string, string> eventParams, int amount, int seats);

        /// <summary>
        /// Offer
        /// 
        /// AppEventsConstants.EventNameAddedPaymentInfo = "fb_mobile_add_payment_info"
        /// </summary>
        /// <param name="amount">Fee</param>
        void FacebookCompletedAd(Dictionary<string, string> eventParams, int amount, int conv_value);
    }
}
