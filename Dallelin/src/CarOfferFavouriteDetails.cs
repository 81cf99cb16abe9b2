/*
 * Data contracts for a saved favourite car offer and for a driver's default ad settings, mapped to
 * JSON field names through DataMember attributes. The favourite also resolves the fee for a
 * section of the route from three dictionaries that share keys, and checks that both endpoints
 * name a city. Boolean payment and trip flags go through custom converters that turn ints into
 * bools.
 */
using System;
using System.Collections.Generic;

using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Dallelin
{
	[DataContract]
	public class CarOfferFavouriteDetails
	{
		[DataMember(Name = "caroffer_flag")]
		public CarOfferFlag Flag { get; set; }
		[DataMember(Name = "stops")]
		public List<NewAdCarOfferWayPoint> Stops { get; set; }
		[DataMember(Name = "departure")]
		public NewAdCarOfferWayPoint Departure { get; set; }
		[DataMember(Name = "arrival")]
		public NewAdCarOfferWayPoint Arrival { get; set; }
		[DataMember(Name = "price")]
		public int TotalCost { get; set; }
		[DataMember(Name = "caroffer_vehicle_id")]
		public int VehicleID { get; set; }
		/// <summary>
		/// Carried as a string, unlike MinFreePlaces, which is an int.
		/// </summary>
		[DataMember(Name = "free_places")]
		public string FreePlaces { get; set; }
		[DataMember(Name = "min_free_places")]
		public int MinFreePlaces { get; set; }
		[DataMember(Name = "comment")]
		public string Comment { get; set; }
		[DataMember(Name = "currency")]
		public string Currency { get; set; }
		[DataMember(Name = "regular_date")]
		public List<int> RegularDOWs { get; set; }
		[DataMember(Name = "pay_card")]
		[JsonConverter(typeof(BoolIntJsonConverter))]
		public bool PayCard { get; set; }
		[DataMember(Name = "pay_cash")]
		[JsonConverter(typeof(BoolIntJsonConverter))]
		public bool PayCash { get; set; }
		/// <summary>
		/// Keyed by the same ids as PartFeeFrom and PartFeeTo; each id pairs a from-stop, a to-stop
		/// and a fee.
		/// </summary>
		[DataMember(Name = "fee")]
		public Dictionary<int, int> PartFees { get; set; }
		[DataMember(Name = "addfeefrom")]
		public Dictionary<int, int> PartFeeFrom { get; set; }
		[DataMember(Name = "addfeeto")]
		public Dictionary<int, int> PartFeeTo { get; set; }

		/// <summary>
		/// Finds an id whose from-stop equals fromindex and whose to-stop equals toindex, then
		/// returns that id's fee. Example: PartFeeFrom {5:0}, PartFeeTo {5:2}, PartFees {5:1200}
		/// gives GetPartFee(0,2) = 1200. It returns 0 when nothing matches or the matched id has no
		/// fee; the first match in enumeration order wins.
		/// </summary>
		public int GetPartFee(int fromindex, int toindex)
		{
			foreach (var kvFrom in PartFeeFrom)
			{
				foreach (var kvTo in PartFeeTo)
				{
					if (kvFrom.Value == fromindex && kvTo.Value == toindex &&
						kvFrom.Key == kvTo.Key)
					{
						int retVal = 0;
						if (PartFees.TryGetValue(kvFrom.Key, out retVal))
							return retVal;
					}
				}
			}

			return 0;
		}

		/// <summary>
		/// A favourite is usable only when both departure and arrival exist and have non-empty city
		/// names; stops are not checked.
		/// </summary>
		public bool IsValid()
		{
			return Departure != null && !String.IsNullOrEmpty(Departure.City) && Arrival != null &&
				!String.IsNullOrEmpty(Arrival.City);
		}
	}

	[DataContract]
	public class CarOfferDefaults
	{
		[DataMember(Name = "caroffer_vehicle_id")]
		public int VehicleID { get; set; }
		[DataMember(Name = "free_places")]
		public string FreePlaces { get; set; }
		[DataMember(Name = "comment")]
		public string Comment { get; set; }
		[DataMember(Name = "caroffer_currency")]
		public string Currency { get; set; }
		[DataMember(Name = "pay_card")]
		[JsonConverter(typeof(BoolIntNativeJsonConverter))]
		public bool PayCard { get; set; }
		[DataMember(Name = "pay_cash")]
		[JsonConverter(typeof(BoolIntNativeJsonConverter))]
		public bool PayCash { get; set; }
		[DataMember(Name = "pack")]
		[JsonConverter(typeof(BoolIntNativeJsonConverter))]
		public bool Pack { get;  set; }
		[DataMember(Name = "handpack")]
		[JsonConverter(typeof(BoolIntNativeJsonConverter))]
		public bool HandPack { get; set; }
		[DataMember(Name = "bike")]
		[JsonConverter(typeof(BoolIntNativeJsonConverter))]
		public bool Bike { get; set; }
		[DataMember(Name = "animal")]
		[JsonConverter(typeof(BoolIntNativeJsonConverter))]
		public bool Animal { get; set; }
		[DataMember(Name = "baby_seat")]
		[JsonConverter(typeof(BoolIntNativeJsonConverter))]
		public bool Babyseat { get; set; }
		[DataMember(Name = "highway")]
		[JsonConverter(typeof(BoolIntNativeJsonConverter))]
		public bool Highway { get; set; }
		[DataMember(Name = "wifi")]
		[JsonConverter(typeof(BoolIntNativeJsonConverter))]
		public bool Wifi { get; set; }
		[DataMember(Name = "comfort")]
		[JsonConverter(typeof(BoolIntNativeJsonConverter))]
		public bool Comfort { get; set; }
		[DataMember(Name = "mask")]
		[JsonConverter(typeof(BoolIntNativeJsonConverter))]
		public bool Mask { get; set; }
	}
}
