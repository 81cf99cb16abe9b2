/*
 * Builds the request body for a new car offer ad: fee, free seats, dates, payment flags, favourite
 * name, route endpoints and stops. Bool members are written through BoolIntJsonConverter.
 * Per-segment fees live in three parallel lists, where entry k is the fee from stop PartFeeFrom[k]
 * to stop PartFeeTo[k]. InitializePartFees fills these lists, and GetPartFeeIndex maps a stop pair
 * back to k, so it can only run after the lists are filled.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Dallelin
{
	[DataContract]
	public class NewAdMessage
	{
		[DataMember(Name = "save_as_favourite")]
		[JsonConverter(typeof(BoolIntJsonConverter))]
		public bool SaveAsFavourite;

		/// <summary>
		/// Vehicle is created up front so its plate can be set directly. The part-fee lists start
		/// null, so EmitDefaultValue = false leaves out fee, addfeefrom and addfeeto until
		/// InitializePartFees runs.
		/// </summary>
		public NewAdMessage()
		{
			Vehicle = new NewAdVehicle();
			PartFees = null;
			PartFeeFrom = null;
			PartFeeTo = null;
		}

		#region Properties
		[DataMember(Name = "caroffer_fee")]
		public int Fee { get; set; }

		[DataMember(Name = "caroffer_free_place_count")]
		public int FreePlaces { get; set; }

		[DataMember(Name = "caroffer_comment")]
		public string Comment { get; set; }

		[DataMember(Name = "date", EmitDefaultValue = false)]
		public List<string> Date { get; set; }

		[DataMember(Name = "unique_date", EmitDefaultValue = false)]
		public string UniqueDate { get; set; }

		[DataMember(Name = "regulardate")]
		public List<int> RegularDOWs { get; set; }

		[DataMember(Name = "vehicle")]
		public NewAdVehicle Vehicle { get; set; }

		[DataMember(Name = "caroffer_flag")]
		public CarOfferFlag Flag { get; set; }

		private List<NewAdCarOfferWayPoint> stops;
		[DataMember(Name = "stops")]
		public List<NewAdCarOfferWayPoint> Stops
		{
			get { return stops; }
			set { stops = value; }
		}

		[DataMember(Name = "caroffer_departure")]
		public NewAdCarOfferWayPoint Departure { get; set; }

		[DataMember(Name = "caroffer_arrival")]
		public NewAdCarOfferWayPoint Arrival { get; set; }

		[DataMember(Name = "pay_card")]
		[JsonConverter(typeof(BoolIntJsonConverter))]
		public bool PayCard { get; set; }

		[DataMember(Name = "pay_cash")]
		[JsonConverter(typeof(BoolIntJsonConverter))]
		public bool PayCash { get; set; }

		[DataMember(Name = "favourite")]
		public string FavouriteName { get; set; }

		[DataMember(Name = "currency")]
		public string Currency { get; set; }

		[DataMember(Name = "fee", EmitDefaultValue = false)]
		public List<int> PartFees { get; set; }

		[DataMember(Name = "addfeefrom", EmitDefaultValue = false)]
		public List<int> PartFeeFrom { get; set; }

		[DataMember(Name = "addfeeto", EmitDefaultValue = false)]
		public List<int> PartFeeTo { get; set; }

		/// <summary>
		/// Because EmitDefaultValue is false, a value of 0 omits the "loaded" key.
		/// </summary>
		[DataMember(Name = "loaded", EmitDefaultValue = false)]
		public int ModifyCarOfferHelperGroupId { get; set; }

		#endregion

		#region methods
		/// <summary>
		/// The stop count is taken from the last PartFeeTo entry plus one, because the last pair is
		/// (n-2, n-1). Pairs are ordered by the from stop and then the to stop, and each earlier
		/// from stop i contributes n-1-i entries. With n=4 the order is
		/// (0,1)(0,2)(0,3)(1,2)(1,3)(2,3). For (1,3), counter=3, and 3+3-1-1 gives index 4. This
		/// needs fromstop &lt; tostop and non-empty lists.
		/// </summary>
		public int GetPartFeeIndex(int fromstop, int tostop)
		{
			int counter = 0;
			int numOfStops = PartFeeTo[PartFeeTo.Count - 1] + 1;
			for (int i = 0; i < fromstop; i++)
			{
				counter += numOfStops - 1 - i;
			}
			return counter + tostop - fromstop - 1;
		}
		public void InitializePartFees(List<string> allCities, FeeMatrixIntType matrix)
		{
			// n cities give n(n-1)/2 pairs, so 4 cities give 6 entries. With fewer than two
			// cities, all three lists stay empty.
			int numOfStops = allCities.Count;
			PartFees = new List<int>(numOfStops);
			PartFeeFrom = new List<int>(numOfStops);
			PartFeeTo = new List<int>(numOfStops);

			for (int i = 0; i < numOfStops -1; i++)
			{
				for (int j = i + 1; j < numOfStops; j++)
				{
					PartFeeFrom.Add(i);
					PartFeeTo.Add(j);
					// fee goes to Find by ref starting at 0, so 0 is added whenever Find leaves it
					// unchanged.
					int fee = 0;
					matrix.Find(allCities[i], allCities[j], ref fee);
					PartFees.Add(fee);
				}
			}
		}
		#endregion
	}
}
