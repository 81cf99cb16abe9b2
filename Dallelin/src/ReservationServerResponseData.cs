using System.Runtime.Serialization;

namespace Dallelin
{
    /// <summary>
    /// The reserved offer inside a reservation reply.
    /// </summary>
    [DataContract]
    public class ReservationServerResponseDataCarOffer
    {
        [DataMember(Name = "data")]
        public ReservationServerResponseData Data;
    }

    /// <summary>
    /// FeeCommission is the commission charged on the booking; it goes to analytics.
    /// </summary>
    [DataContract]
    public class ReservationServerResponseData
    {
        [DataMember(Name = "caroffer_fee_commission")]
        public double? FeeCommission;

        [DataMember(Name = "caroffer_currency")]
        public string Currency;
    }
}
