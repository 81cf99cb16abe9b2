namespace Dallelin
{
	using System;

	/// <summary>
	/// Flags used for indicating one state of basic application cache to be valid.
	/// Adding new flag must be documented and incorporated into the cache refresh strategy
	/// in api_relevancy.js header.
	/// Possibly update cache timeout values on the server side including the "sidecache::touch()"
	/// which is called from every API command being able to change any of this data.
	/// </summary>
	[Flags]
	public enum ActualDataFlags
	{
		/// <summary>
		/// Inbox passenger's feedbacks.
		/// </summary>
		incoming_feedback = 1,
		/// <summary>
		/// Driver's ads.
		/// </summary>
		actual_caroffers = 2,
		/// <summary>
		/// Passenger's reservations.
		/// </summary>
		actual_reservations = 4,
		/// <summary>
		/// Vehicle's list.
		/// </summary>
		vehicles = 8,
		/// <summary>
		/// Personal or system notification messages.
		/// </summary>
		unread_messages = 16,
		/// <summary>
		/// Newsletter campaigns.
		/// </summary>
		active_newsalerts = 32,
		/// <summary>
		/// Passenger's list.
		/// </summary>
		actual_passengers = 64,
		/// <summary>
		/// Passenger feedbacks not written to other passengers in a ride.
		/// </summary>
		waiting_feedbacks = 128
	}
}
