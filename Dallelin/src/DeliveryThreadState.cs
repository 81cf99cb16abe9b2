namespace Dallelin
{
	/// <summary>
	/// Information about the current state of delivery conversation between the Driver and the Passenger.
	/// </summary>
	public enum DeliveryThreadState
	{
		/// <summary>
		/// Indicates that there is no longer any delivery-specific communication in this conversation.
		/// </summary>
		NoDeliveryRequest = 0,

		/// <summary>
		/// Valid state for a new delivery thread, where none of the users can decide yet.
		/// </summary>
		NewDeliveryRequest,

		/// <summary>
		/// The driver can decide to send a decision message.
		/// </summary>
		DeliveryThreadDriverCanAccept,

		/// <summary>
		/// The driver has already accepted the delivery, the passenger can decide to send a final decision accept message.
		/// </summary>
		DeliveryThreadPassengerCanAccept,

		/// <summary>
		/// Driver has accepted the delivery but passenger has already rejected since. This case not counts into official list.
		/// </summary>
		DeliveryThreadPassengerCannotAccept,

		/// <summary>
		/// A new conversation without a delivery request: the same state as NoDeliveryRequest.
		/// </summary>
		NewMessageThread = NoDeliveryRequest
	}
}
