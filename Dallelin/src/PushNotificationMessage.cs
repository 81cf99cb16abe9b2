/*
 * Data contract holding a push notification's flags, serialized under request_flag.
 */
using System.Runtime.Serialization;


namespace Dallelin
{
	[DataContract]
	public class PushNotificationMessage
	{
		[DataMember(Name = "request_flag")]
		public PushNotificationFlags Flags;
	}
}
