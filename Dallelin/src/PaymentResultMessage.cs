/*
 * Data contracts for payment exchanges. The two result messages share the "result" key: the first
 * carries its data as a plain string, and the second as a PayUConfirmMessage. The Result_ fields
 * hold the "html", "success" and "fail" values, and PayMessage pairs a car offer id with a credit
 * card id.
 */
using System.Runtime.Serialization;

namespace Dallelin
{
	[DataContract]
	public class PaymentResultMessage
	{
		[DataMember(Name = "result")]
		public string Result;

		[DataMember(Name = "data")]
		public string Data;

		public static string Result_html = "html";
		public static string Result_success = "success";
		public static string Result_failed = "fail";
	}

	[DataContract]
	public class PaymentResultMessage2
	{
		[DataMember(Name = "result")]
		public string Result;

		[DataMember(Name = "data")]
		public PayUConfirmMessage Data;
	}

	[DataContract]
	public class PayMessage
	{
		[DataMember(Name = "caroffer_id")]
		public int CarOfferId;

		[DataMember(Name = "credit_card")]
		public string CreditCardId;
	}
}
