using System.Runtime.Serialization;

namespace Dallelin
{
    /// <summary>
    /// Named closed type for the passenger and driver lists in MissingRatings.
    /// </summary>
    public class MissingRatingResultList : ResultList<MissingRating>
    {

    }

    /// <summary>
    /// Maps the "passenger" and "driver" keys of the input; a key absent from the input leaves that
    /// list null.
    /// </summary>
    [DataContract]
    public class MissingRatings
    {
        /// <summary>
        /// Utas szerepkörként megjelenítendő értékelések.
        /// </summary>
        [DataMember(Name = "passenger")]
        public MissingRatingResultList PassengerMissingRatings;

        /// <summary>
        /// Sofőr szerepkörként megjelenítendő értékelések.
        /// </summary>
        [DataMember(Name = "driver")]
        public MissingRatingResultList DriverMissingRatings;
    }

    /// <summary>
    /// Olyan utazás-értékelés, amit az utas vagy a sofőr még nem adott meg.
    /// </summary>
    [DataContract]
    public class MissingRating: IFromToConvertable, IFeeConvertable
    {
        /// <summary>
        /// A sofőr userbase_id-je.
        /// </summary>
        [DataMember(Name = "driver_userbase_id")]
        public int DriverID { get; set; }

        /// <summary>
        /// A sofőr felhasználóneve.
        /// </summary>
        [DataMember(Name = "driver_userbase_login")]
        public string DriverName { get; set; }

        /// <summary>
        /// Az utas userbase_id-je.
        /// </summary>
        [DataMember(Name = "passenger_userbase_id")]
        public int PassengerID { get; set; }

        /// <summary>
        /// Az utas felhasználóneve.
        /// </summary>
        [DataMember(Name = "passenger_userbase_login")]
        public string PassengerName { get; set; }

        /// <summary>
        /// IsDriver is not a data member, so after deserialization it is false and the partner is
        /// the passenger until a caller sets it.
        /// </summary>
        public string PartnerName
        {
            get
            {
                return IsDriver ? DriverName : PassengerName;
            }
        }

        /// <summary>
        /// Uses the same IsDriver switch as PartnerName.
        /// </summary>
        public int PartnerID
        {
            get
            {
                return IsDriver ? DriverID : PassengerID;
            }
        }

        /// <summary>
        /// Utazáshoz tartozó CarOfferID.
        /// </summary>
        [DataMember(Name = "caroffer_id")]
        public int CarOfferID { get; set; }

        /// <summary>
        /// Foglalások száma.
        /// </summary>
        [DataMember(Name = "reservation_count")]
        public int ReservationCount { get; set; }

        /// <summary>
        /// Az útért fizetett összeg.
        /// </summary>
        [DataMember(Name = "caroffer_fee")]
        public string Fee { get; set; }

        /// <summary>
        /// A fizetés minimuma.
        /// </summary>
        [DataMember(Name = "reservation_min_price")]
        public string MinPrice { get; set; }

        /// <summary>
        /// A fizetett összeg pénzneme.
        /// </summary>
        [DataMember(Name = "caroffer_currency")]
        public string Currency { get; set; }

        /// <summary>
        /// Honnan indul.
        /// </summary>
        [DataMember(Name = "caroffer_departure")]
        public CarOfferWayPoint Departure { get; set; }

        /// <summary>
        /// Hova érkezik.
        /// </summary>
        [DataMember(Name = "caroffer_arrival")]
        public CarOfferWayPoint Arrival { get; set; }

        /// <summary>
        /// Igaz, ha a partner a sofőr, hamis, ha az utas.
        /// </summary>
        public bool IsDriver { get; set; }

        /// <summary>
        /// Returns Fee as is, not MinPrice.
        /// </summary>
        public string MinimumFee
        {
            get { return Fee; }
        }

        /// <summary>
        /// Always false for a missing rating.
        /// </summary>
        public bool HasMoreFees()
        {
            return false;
        }
    }
}
