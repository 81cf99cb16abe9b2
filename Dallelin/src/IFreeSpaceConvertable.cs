namespace Dallelin
{
	/// <summary>
	/// Interface for converting an object's free places to string.
	/// </summary>
	public interface IFreeSpaceConvertable
	{
		/// <summary>
		/// Amount of free places in a vehicle or a caroffer.
		/// </summary>
		int FreePlaces { get; }
	}
}
