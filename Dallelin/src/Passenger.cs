/*
 * Passenger data on a car offer, mapped from server field names by DataMember attributes. Most
 * members are plain auto-properties. AgreedMeetPlace notifies only on a real change, so views
 * bound to it refresh after edits. Computed members build display values such as the phone label,
 * avatar URL and packet flag, and supply the fee and count interfaces.
 */
using Vernacular;
using System.Runtime.Serialization;
using Xamarin.Forms;

namespace Dallelin
{
    [DataContract]
    public class Passenger : BaseModel, IFromToConvertable, IFeeConvertable, IReservationCountConvertable
    {
		[DataMember (Name = "caroffer_create_date")]
		public string CarOfferCreatedDate { get; set; }

		/// <summary>
		/// ID is the passenger's user id. Name is the login, which also keys the avatar URL.
		/// </summary>
		[DataMember(Name = "passenger_userbase_id")]
		public int ID { get; set; }

		[DataMember(Name = "passenger_userbase_login")]
		public string Name { get; set; }

		[DataMember(Name = "passenger_userbase_wholename")]
		public string WholeName { get; set; }

		[DataMember(Name = "reservation_count")]
		public int ReservationCount { get; set; }

		[DataMember(Name = "caroffer_group_id")]
		public int CarOfferGroupID { get; set; }

		[DataMember(Name = "caroffer_id")]
		public int CarOfferID { get; set; }

		/// <summary>
		/// Fee, MinPrice and PassengerRating stay strings; nothing here parses them.
		/// </summary>
		[DataMember(Name = "caroffer_fee")]
		public string Fee { get; set; }

		[DataMember(Name = "caroffer_currency")]
		public string Currency { get; set; }

		[DataMember(Name = "reservation_min_price")]
		public string MinPrice { get; set; }

		[DataMember(Name = "free_ride_count")]
		public int FreeRideCount { get; set; }

		string agreedMeetPlace;

		[DataMember(Name = "ride_agreed_meetplace")]
		public string AgreedMeetPlace
		{
			get => agreedMeetPlace;
			set
			{
				// An equal value raises no notification, which avoids redundant UI updates.
				if (value != agreedMeetPlace)
				{
					agreedMeetPlace = value;
					OnPropertyChanged(nameof(AgreedMeetPlace));
				}
			}
		}

        [DataMember(Name = "passenger_phone_number")]
        public string Phone { get; set; }

        /// <summary>
        /// Built on every read. If Phone is null, the text ends with the colon and space.
        /// </summary>
        public string DisplayPhone => Catalog.GetString("Phone number") + ": " + Phone;

		[DataMember(Name = "caroffer_departure")]
		public CarOfferWayPoint Departure { get; set; }

		[DataMember(Name = "caroffer_arrival")]
		public CarOfferWayPoint Arrival { get; set; }

        [DataMember(Name = "payment_status")]
        public string PaymentStatus { get; set; }        

        [DataMember(Name = "passenger_score")]
		public string PassengerRating { get; set; }

        [DataMember(Name = "do_amount")]
        public int? DeliveryAmount { get; set; }

        [DataMember(Name = "do_currency")]
        public string DeliveryCurrency { get; set; }

        [DataMember(Name = "do_message_thread_id")]
        public int? DeliveryMessageThreadId { get; set; }

        /// <summary>
        /// Only a positive thread id marks a packet: null or 0 gives false, and 17 gives true.
        /// </summary>
        public bool IsPacket => DeliveryMessageThreadId.HasValue ? DeliveryMessageThreadId.Value > 0 : false;

		public string UserImageSmall => GUIHelperTools.GetUserImageUrl(Name, GUIHelperTools.UserImageSize.small);

		/// <summary>
		/// The single Fee serves as the minimum, and HasMoreFees always answers false.
		/// </summary>
		public string MinimumFee => Fee;

		public bool HasMoreFees() => false;
    }
}
