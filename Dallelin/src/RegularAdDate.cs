/*
 * Holds the server's regular car-offer dates and turns each into a full departure timestamp.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

namespace Dallelin
{
	[DataContract]
	public class RegularAdDate
	{
		[DataMember(Name = "date")]
		public DateTime Date;
		[DataMember(Name = "free_place")]
		public int FreePlaces;
		public int CarOfferID;
	}

	[DataContract]
	public class RegularCarOffer
	{
		[DataMember(Name = "date_list")]
		public Dictionary<int, RegularAdDate> Dates { set; get; }
		[DataMember(Name = "data")]
		public CarOfferWithDetails Data { set; get; }

		/// <summary>
		/// Adds the offer's departure time to every date: for "08:30" each date gains 8*60+30 = 510
		/// minutes. The dictionary key becomes CarOfferID. The same time string is parsed for every
		/// entry, so if it fails to parse, the list comes back empty.
		/// </summary>
		public List<RegularAdDate> GetDatesWithTime()
		{
			List<RegularAdDate> dates = new List<RegularAdDate>();
			foreach (KeyValuePair<int, RegularAdDate> item in Dates)
			{
				RegularAdDate ad = item.Value;
				int id = item.Key;
				TimeSpan time;
				if (TimeSpan.TryParse(Data.Departure.Time, out time))
				{
					RegularAdDate newDate = new RegularAdDate() { Date = ad.Date.AddMinutes(time.Minutes + (time.Hours * 60)), FreePlaces = ad.FreePlaces, CarOfferID = id };
					dates.Add(newDate);
				}
			}
			return dates;
		}
	}

	[DataContract]
	public class RegularCarOfferServerMessage : Dictionary<int, RegularCarOffer>
	{
	}
}
