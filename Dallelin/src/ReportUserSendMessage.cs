/*
 * Holds a user report for the server, serialized under its report_* member names. BanUser goes
 * through BoolIntJsonConverter.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Dallelin
{
	[DataContract]
	public class ReportUserSendMessage
	{
		public ReportUserSendMessage()
		{
		}

		[DataMember(Name = "report_email")]
		public string MyUserEmail{ get; set;}

		[DataMember(Name="report_caroffer_id")]
		public string CarOfferId{ get; set;}

		[DataMember(Name="report_description")]
		public string Description{ get; set;}

		[DataMember(Name="report_reason")]
		public string Reason{ get; set;}

		[DataMember(Name="report_screen")]
		public string ReportScreen { get; set;}

		[DataMember(Name="report_ban_user")]
		[JsonConverter(typeof(BoolIntJsonConverter))]
		public bool BanUser { get; set;}

		/// <summary>
		/// The reported user's id goes out as a number, while CarOfferId is a string.
		/// </summary>
		[DataMember(Name="report_target_user")]
		public int UserId { get; set;}

	};
}
