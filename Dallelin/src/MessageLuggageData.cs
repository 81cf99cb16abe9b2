/*
 * Describes the delivery offer attached to a message: the amount and currency, the offer status
 * and an optional linked booking.
 */
using System;
using System.Runtime.Serialization;

namespace Dallelin
{
	[DataContract]
	public class MessageLuggageData
	{
		//supplementary data for delivery messages
        [DataMember(Name = "message_id")]
		public int MessageID { get; set; }
        [DataMember(Name = "do_message_thread_id")]
        public int MessageThreadId { get; set; }
        [DataMember(Name = "do_amount")]
        public int Amount { get; set;}
        [DataMember(Name = "do_booking_id")]
        public Nullable<int> BookingId { get; set; }
        [DataMember(Name = "do_status")]
        public DeliveryMessageStatus Status { get; set; }
        [DataMember(Name = "do_currency")]
        public string Currency { get; set; }
        /// <summary>
        /// Display form of the currency; Message.DeliveryOfferText prints this one, not Currency.
        /// </summary>
        [DataMember(Name = "do_currency_nice")]
        public string CurrencyNice { get; set; }
    }
}
