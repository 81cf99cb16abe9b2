namespace Dallelin
{
	/// <summary>
	/// Immutable part of a delivery message.
	/// </summary>
	public enum DeliveryMessageStatus
	{
		/// <summary>
		/// Default pending state.
		/// </summary>
		PENDING = 0,

		/// <summary>
		/// Commonly means an acceptance, the carofferer intends to take care of the delivery.
		/// </summary>
		ACCEPTED = (1 << 0),

		/// <summary>
		/// Means the delivery period is over.
		/// </summary>
		EXPIRED = (1 << 1),

		/// <summary>
		/// Means a cancellation by the packet requester.
		/// </summary>
		CANCELLED = (1 << 2),

		/// <summary>
		/// A new offer, still pending.
		/// </summary>
		DO_OFFER_NEW = PENDING
	}
}
