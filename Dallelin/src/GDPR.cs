/*
 * Data contracts for the privacy consent exchange. GDPRMessage carries one contract's labels and
 * acceptance mode, GDPRPrivacyList holds a sequence of them, and GDPRReplyMessage turns the user's
 * answered contracts into a map from contract id to answer code.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.Serialization;
using Newtonsoft.Json;


namespace Dallelin
{
		[DataContract]
		public class GDPRMessage
		{
			[DataMember(Name = "contract_id")]
			public int ContractId;

        	[DataMember(Name = "contract_question_label")]
        	public string Question;

        	[DataMember(Name = "contract_summary_label")]
        	public string Summary;

        	[DataMember(Name = "contract_positive_answer_label")]
        	public string PositiveButtonText;

        	[DataMember(Name = "contract_negative_answer_label")]
        	public string NegativeButtonText;

			[DataMember (Name = "contract_acceptance_mode")]
            [JsonConverter(typeof(EnumIntJsonConverter))]
			public ContractAcceptanceMode AcceptanceMode;
		}

		public class GDPRPrivacyList: List<GDPRMessage>
		{
			public GDPRPrivacyList()
			{
			}
		}

		[DataContract]
		public class GDPRReplyMessage: Dictionary<string, string>
		{
			public GDPRReplyMessage(List<ContractModel> contracts) : base()
			{
				foreach (ContractModel c in contracts)
				{
					// Keys are contract ids as strings. Any IsAccepted value other than Accepted
					// becomes "2". Dictionary.Add throws if two contracts share an Id.
					Add (c.Id.ToString (), c.IsAccepted == AcceptedEnum.Accepted ? "1" : "2");
				}
			}
		}
}
