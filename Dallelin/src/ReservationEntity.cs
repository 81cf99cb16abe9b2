using System.Runtime.Serialization;

namespace Dallelin
{
    /// <summary>
    /// One booking of the local user, as passenger, on a car offer. The file Reservation.cs holds
    /// the reservation check classes.
    /// </summary>
    [DataContract]
    public class Reservation : IFromToConvertable, IFeeConvertable, IReservationCountConvertable, IContentText
    {
        [DataMember(Name = "caroffer_id")]
        public int OfferID { get; set; }

        [DataMember(Name = "caroffer_group_id")]
        public int GroupId { get; set; }

        [DataMember(Name = "driver_userbase_id")]
        public int DriverID { get; set; }

        [DataMember(Name = "driver_userbase_login")]
        public string DriverName { get; set; }

        [DataMember(Name = "caroffer_departure")]
        public CarOfferWayPoint Departure { get; set; }

        [DataMember(Name = "caroffer_arrival")]
        public CarOfferWayPoint Arrival { get; set; }

        [DataMember(Name = "caroffer_fee")]
        public string Fee { get; set; }

        [DataMember(Name = "caroffer_currency")]
        public string Currency { get; set; }

        [DataMember(Name = "reservation_min_price")]
        public string MinimumFee { get; set; }

        [DataMember(Name = "reservation_count")]
        public int ReservationCount { get; set; }

        [DataMember(Name = "free_ride_count")]
        public int FreeRideCount { get; set; }

        [DataMember(Name = "do_message_thread_id")]
        public int? DeliveryMessageThreadId { get; set; }

        [DataMember(Name = "booking_status")]
        public ReservationStatus BookingStatus { get; set; }

        [DataMember(Name = "booking_code")]
        public string BookingCode { get; set; }

        /// <summary>
        /// Set by the loader, not by the server; kept as a member so cached bookings keep it.
        /// </summary>
        [DataMember(Name = "is_future_reservation")]
        public bool IsFutureReservation { get; set; }

        /// <summary>
        /// As in Passenger: a positive delivery thread id means a packet, not a seat.
        /// </summary>
        public bool IsPacket => DeliveryMessageThreadId.HasValue ? DeliveryMessageThreadId.Value > 0 : false;

        /// <summary>
        /// A booking has one fee.
        /// </summary>
        public bool HasMoreFees() => false;

        /// <summary>
        /// Card-paid bookings of future trips show the pay button; once paid it stays, disabled.
        /// </summary>
        public bool ShowPayButton => IsFutureReservation && BookingStatus != ReservationStatus.None;

        public bool PayButtonDisabled => BookingStatus == ReservationStatus.Paid;

        public string PaymentButtonMessage => BookingStatus == ReservationStatus.Paid
            ? Catalog.Format(Catalog.GetString("Paid: {0}", "0: booking code"), BookingCode)
            : Catalog.GetString("Pay");
    }
}
