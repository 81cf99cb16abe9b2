/*
 * Data-contract types map JSON keys onto car offers, their waypoints and the user's rights on an
 * offer. Only members marked DataMember are read or written, so the UI helpers on CarOffer are not
 * serialized. CarOffer is the base, CarOfferStacked adds candidate departure and arrival lists,
 * CarOfferTracked adds a distance, and CarOfferWithDetails adds capacity, intermediate stops and
 * requested-stop lookup. Several read-only properties derive values from the deserialized fields,
 * such as the promotion flag, the reservation count and the requested endpoints.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Dallelin
{
	[DataContract]
	public class CarOfferRights
	{
		[DataMember (Name = "own")]
		[JsonConverter(typeof(BoolIntJsonConverter))]
		public bool Own;

		[DataMember (Name = "existing")]
		[JsonConverter(typeof(BoolIntJsonConverter))]
		public bool Existing;

		[DataMember (Name = "canmodify")]
		[JsonConverter(typeof(BoolIntJsonConverter))]
		public bool CanModify;

		[DataMember (Name = "canreserve")]
		[JsonConverter(typeof(BoolIntJsonConverter))]
		public bool CanReserve;

		[DataMember (Name = "logged")]
		[JsonConverter(typeof(BoolIntJsonConverter))]
		public bool Logged;
	}

	[DataContract]
	public class CarOfferWayPoint
	{
		/// <summary>
		/// Copies every settable property into a new instance; CityAndCountry is computed from City
		/// and CountryName, so it needs no copy.
		/// </summary>
		public CarOfferWayPoint Clone()
		{
			return new CarOfferWayPoint {
				CountryCode = CountryCode,
				CountryName = CountryName,
				City = City,
				CityFull = CityFull,
				District = District,
				DistrictPart = DistrictPart,
				Address = Address,
				DateTime = DateTime,
				ID = ID,
				Time = Time
			};
		}

		[DataMember(Name = "country_code")]
		public string CountryCode { get; set; }

		[DataMember(Name = "country_name")]
		public string CountryName { get; set; }

		[DataMember (Name = "city")]
		public string City { get; set; }

		/// <summary>
		/// This property has no setter, so it can be written out but never set from input.
		/// </summary>
		[DataMember (Name = "city_and_country")]
		public string CityAndCountry {
			get {
				// For example, "Brno" and "Czech Republic" give "Brno, Czech Republic"; a null
				// part becomes empty, so a null City gives ", Czech Republic".
				return this.City + ", " + this.CountryName;
			}
		}

		[DataMember (Name = "city_full")]
		public string CityFull{ get; set;}

		[DataMember(Name = "district")]
		public string District { get; set; }

		[DataMember(Name = "districtpart")]
		public string DistrictPart { get; set; }

		[DataMember(Name = "address")]
		public string Address { get; set; }

		[DataMember (Name = "datetime")]
		public Nullable<DateTime> DateTime{ get; set; }

		[DataMember(Name = "id")]
		public int ID { get; set; }

		[DataMember(Name = "time")]
		public string Time { get; set; }
	}

	[DataContract]
	public class CarOffer : IFromToConvertable, IFeeConvertable, IFreeSpaceConvertable
	{
		/// <summary>
		/// A public field rather than a property, but still serialized because of its DataMember
		/// attribute.
		/// </summary>
		[DataMember (Name = "caroffer_group_id")] 
		public int GroupID;

		[DataMember (Name = "caroffer_id")]
		public int CarOfferID{ get; set; }

		[DataMember (Name = "caroffer_driver_name")] 
		public string DriverUserName{ get; set; }

		[DataMember (Name = "caroffer_fee")]
		public string Fee{ get; set; }

		[DataMember (Name = "caroffer_fee_min")]
		public string MinimumFee{ get; set; }

		[DataMember (Name = "caroffer_currency")]
		public string Currency{ get; set; }

		[DataMember (Name = "caroffer_free_place_count")]
		public int FreePlaces{ get; set; }

		[DataMember (Name = "caroffer_driver_userbase_feature")]
		public UserFeature DriverFeature{ get; set; }

		[DataMember (Name = "user_score")]
		public string DriverRatingValue{ get; set; }

		[DataMember (Name = "caroffer_flag")]
		public CarOfferFlag Flag { get; set; }

		[DataMember (Name = "caroffer_departure")]
		public CarOfferWayPoint Departure { get; set; }
		[DataMember (Name = "caroffer_arrival")]
		public CarOfferWayPoint Arrival { get; set; }
		[DataMember (Name = "caroffer_is_surround")]
		public int IsSurroundOffer { get; set; }

		public override string ToString()
		{
			// CarOfferWayPoint does not override ToString, so Departure and Arrival appear here as
			// their type name.
			return string.Format("[CarOffer: CarOfferID={0}, DriverUserName={1}, Fee={2}, Currency={3}, FreePlaces={4}, Flag={5}, Departure={6}, Arrival={7}]", CarOfferID, DriverUserName, Fee, Currency, FreePlaces, Flag, Departure, Arrival);
		}

		public bool IsPromoted {
			get {
				// True whenever the HIGHLIGHT bit is set, even if other flag bits are also set.
				return Flag.HasFlag (CarOfferFlag.HIGHLIGHT);
			}
		}

		public bool IsSurround {
			get {
				// Any positive value counts as a surround offer, not just 1.
				return IsSurroundOffer > 0;
			}
		}

		/// <summary>
		/// Not a DataMember, so it is set by code and not filled by deserialization.
		/// </summary>
		public bool NewAlertButtonOnly { get; set; }
		public System.Windows.Input.ICommand NewAlertCommand { get; set; }

		public string DriverUserImageSmall {
			get {
				return GUIHelperTools.GetUserImageUrl (this.DriverUserName, GUIHelperTools.UserImageSize.small);
			}
		}
			
		/// <summary>
		/// The base offer has only one departure and one arrival, so it reports false;
		/// CarOfferStacked overrides this.
		/// </summary>
		public virtual bool HasMoreFees(){
			return false;
		}
	}

	[DataContract]
	public class CarOfferStacked : CarOffer
	{
		[DataMember (Name = "caroffer_departure_list")]
		public List<CarOfferWayPoint> DepartureList { get; set; }

		[DataMember (Name = "caroffer_arrival_list")]
		public List<CarOfferWayPoint> ArrivalList { get; set; }

		public override bool HasMoreFees(){
			// A missing (null) list counts as having no alternatives; each list needs at least two
			// waypoints to return true.
			return (DepartureList != null && DepartureList.Count > 1) || (ArrivalList != null && ArrivalList.Count > 1);
		}
	}

	[DataContract]
	public class CarOfferTracked : CarOfferStacked
	{
		[DataMember (Name = "caroffer_distance")]
		public int Distance { get; set; }
	}

	[DataContract]
	public class CarOfferWithDetails : CarOffer, IReservationCountConvertable
	{
		[DataMember (Name = "caroffer_max_passenger")]
		public int MaxPassenger{ get; set; }

		[DataMember (Name = "caroffer_min_passenger")]
		public int MinPassenger{ get; set; }

		[DataMember (Name = "caroffer_date_created")]
		public string CreatedDate{ get; set; }

		[DataMember (Name = "caroffer_comment")]
		public string Comment { get; set; }

		[DataMember (Name = "caroffer_capacity")]
		public int Capacity{ get; set; }

		[DataMember (Name = "caroffer_visit_count")]
		public int VisitCount{ get; set; }

		[DataMember (Name = "stops")]
		public List<CarOfferWayPoint> Stops{ get; set; }

		[DataMember (Name = "vehicle")]
		public Vehicle Vehicle{ get; set; }

		[DataMember (Name = "passengers")]
		public CarOfferPassengers Passengers{ get; set; }

		[DataMember (Name = "promotion")]
		public CarOfferPromotion Promotion{ get; set; }

		[DataMember (Name = "caroffer_requested")]
		public CarOfferRequestedStops RequestedStops{ get; set; }

		public CarOfferWayPoint RequestedFromStop {
			get { 
				// Without RequestedStops the plain Departure is used; otherwise the waypoint is
				// resolved by ID through FindWaypoint.
				return (RequestedStops != null) ? FindWaypoint (RequestedStops.FromID) : Departure;
			}
		}

		public CarOfferWayPoint RequestedToStop {
			get { 
				return (RequestedStops != null) ? FindWaypoint (RequestedStops.ToID) : Arrival;
			}
		}

		public int ReservationCount { 
			get {
				// For example, a Capacity of 4 with 1 FreePlaces gives 3 reservations.
				return Capacity - FreePlaces;
			}
		}

		/// <summary>
		/// Checks Departure, then Arrival, then Stops, and returns the first waypoint with a
		/// matching ID. Departure and Arrival must be non-null. Stops is searched only when neither
		/// endpoint matches, and List.Find returns null if no stop has the ID.
		/// </summary>
		public CarOfferWayPoint FindWaypoint(int stopID){
			if (Departure.ID == stopID) {
				return Departure;
			} else if (Arrival.ID == stopID) {
				return Arrival;
			}
			return Stops.Find (s => s.ID == stopID);
		}

		public bool IsPacket { 
			get {
				return false;
			}
		}
	}
}
