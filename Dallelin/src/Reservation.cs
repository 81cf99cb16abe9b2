/*
 * Response shapes for a reservation check. CheckReservationResponse wraps the result text, the
 * previous reservation count, the offer details in CheckReservationDetailData and the allowed
 * payment methods in CheckReservationPayment.
 */
using System;
using System.Runtime.Serialization;
using Xamarin.Forms;
using Newtonsoft.Json;

namespace Dallelin
{
    [DataContract]
    public class CheckReservationResponse
    {
        [DataMember(Name = "result")]
        public string Result;

        [DataMember(Name = "message")]
        public string Message;

        /// <summary>
        /// Kept as a string, so callers must parse it before using it as a number.
        /// </summary>
        [DataMember(Name = "previous_reservation_cnt")]
        public string PrevReservationCount;

        [DataMember(Name = "data")]
        public CheckReservationDetailData DetailData;

        [DataMember(Name = "payment")]
        public CheckReservationPayment Payment;

        /// <summary>
        /// Nullable, so a missing or null free_ride key stays null instead of reading as zero.
        /// </summary>
        [DataMember(Name = "free_ride")]
        public int? FreeRidesTicketCount;
    }

    [DataContract]
    public class CheckReservationDetailData
    {
        /// <summary>
        /// Commission is numeric and nullable, while Fee below is kept as raw text.
        /// </summary>
        [DataMember(Name = "caroffer_fee_commission")]
        public double? FeeCommission;

        [DataMember(Name = "caroffer_comment")]
        public string Comment;

        [DataMember(Name = "caroffer_departure_city")]
        public string DepartureCity;

        [DataMember(Name = "caroffer_arrival_city")]
        public string ArrivalCity;

        /// <summary>
        /// Nullable, so an offer without a date stays null. Inside this class the bare name
        /// DateTime refers to this field.
        /// </summary>
        [DataMember(Name = "caroffer_date")]
        public DateTime? DateTime;

        [DataMember(Name = "caroffer_fee")]
        public string Fee;

        [DataMember(Name = "caroffer_currency")]
        public string Currency;
    }

    [DataContract]
    public class CheckReservationPayment
    {
        [DataMember(Name = "cash")]
        [JsonConverter(typeof(BoolIntJsonConverter))]
        public bool Cash;


        [DataMember(Name = "card")]
        [JsonConverter(typeof(BoolIntJsonConverter))]
        public bool Card;
    }
}
