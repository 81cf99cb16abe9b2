/*
 * Describes a stored card as it arrives in serialized form. Each DataMember gives the field's wire
 * name.
 */
using System.Runtime.Serialization;

namespace Dallelin
{
	[DataContract]
	public class CreditCard
	{
		// 1  - active
		// 3  - expired card
		// 4  - last failed
		public static string StatusCardActive = "1";
		public static string StatusCardExpired = "3";
		public static string StatusCardFailedLast = "4";
		
		
		[DataMember(Name = "cc_id")]
		public string ID { get; set; }
		
		[DataMember(Name = "cc_mask")]
		public string Mask { get; set; }
		
		[DataMember(Name = "cc_exp_date")]
		public string ExpDate { get; set; }
		
		[DataMember(Name = "cc_currency")]
		public string Currency { get; set; }
		
		/// <summary>
		/// Compared as a string against the static status codes above and never parsed as a number.
		/// </summary>
		[DataMember(Name = "cc_status")]
		public string Status { get; set; }
	}
}
