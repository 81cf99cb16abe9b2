namespace Dallelin
{
	/// <summary>
	/// Defines what command message should be send to the API with the DeletionRequest object.
	/// </summary>
	public enum DeletionType
	{
		/// <summary>
		/// Delete passenger command.
		/// </summary>
		Passenger,
		/// <summary>
		/// Delete reservation command.
		/// </summary>
		Reservation,
		/// <summary>
		/// Send a free form email request to the owner of the CarOffer for deletion. Delete the packets afterwards.
		/// </summary>
		PacketByRequester,
		/// <summary>
		/// The requester deletes the packet: the same command as PacketByRequester.
		/// </summary>
		Packet = PacketByRequester,
		/// <summary>
		/// The driver deletes a passenger: the same command as Passenger.
		/// </summary>
		PassengerByRequester = Passenger
	}
}
