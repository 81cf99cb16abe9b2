/*
 * Data contracts for a car offer reply, which adds a too-expensive flag, an optional offer id and
 * nested highlight pricing to the base message, serialized under the names given in each
 * DataMember attribute.
 */
using System.Runtime.Serialization;

namespace Dallelin
{
	[DataContract]
	public class HighlightDataMessage
	{
		[DataMember(Name = "currentBalance")]
		public float CurrentBalance { get; set; }
		[DataMember(Name = "freeHighlightCount")]
		public float FreeHighlightCount { get; set; }
		[DataMember(Name = "prelistandhighlightcost")]
		public float Prelistandhighlightcost { get; set; }
		[DataMember(Name = "highlightcost")]
		public float Highlightcost { get; set; }

	}


	[DataContract]
	public class CarOfferReturnMessage : NewAdMessage
	{
		[DataMember(Name = "was_too_expensive")]
		public bool TooExpensive { get; set; }
		/// <summary>
		/// Nullable, so a reply can carry no offer id instead of zero.
		/// </summary>
		[DataMember(Name = "caroffer_id")]
		public int? CarOfferId { get; set; }
		[DataMember(Name = "highlightData")]
		public HighlightDataMessage HighlightDataMessage { get; set; }
	}
}
