namespace Dallelin
{

	/// <summary>
	/// Regional profile of the application.
	/// On the API side, this decission is based on the application client id between other things.
	/// </summary>
	public enum AppRegion
	{
		/// <summary>
		/// Enum order fixes the numeric values; reordering changes stored or compared regions.
		/// </summary>
		Europe,
		Africa
	}
}
