/*
 * Whether creation replaces an existing item or opens it, with values 0 and 1.
 */
namespace Dallelin
{
	public enum CreationCollisionOption
	{
		ReplaceExisting = 0,
		OpenIfExists = 1,
	}

}
