/*
 * Data contracts that map the server's driver payload to typed objects, with the contact details
 * nested under the "driver" key; the delivery success view model reads Details.UserPhone from
 * them.
 */
using System.Runtime.Serialization;

namespace Dallelin
{
	[DataContract]
	public class DriverDataMessage
	{
		[DataMember(Name = "driver")]
		public DriverDataDetailsMessage Details { get; set; }
	}

	[DataContract]
	public class DriverDataDetailsMessage
	{
		[DataMember(Name = "userbase_login")]
		public string UserLoginId;

		[DataMember(Name = "userbase_phone")]
		public string UserPhone;

		[DataMember(Name = "userbase_phone2")]
		public string UserPhone2;
	}
}
