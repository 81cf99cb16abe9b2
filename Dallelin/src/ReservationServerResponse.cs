/*
 * Data contract for one reservation returned by the server, mapping its JSON field names to
 * fields; the cancelled flag is read through BoolIntJsonConverter into a bool.
 */
using System;
using System.Runtime.Serialization;

using Newtonsoft.Json;


namespace Dallelin
{
	[DataContract]
	public class ReservationServerResponse
	{			
		[DataMember(Name = "reservation_caroffer_id")] public int CarOfferID;
		[DataMember(Name = "userbase_login")]          public int UserName;
		[DataMember(Name = "reservation_cancelled")]
		[JsonConverter(typeof(BoolIntJsonConverter))]
		public bool Cancelled;
		[DataMember(Name = "reservation_datetime")]    public DateTime Date;
		[DataMember(Name = "reservation_caroffer")]    public ReservationServerResponseDataCarOffer CarOffer;
	}
}
