/*
 * Requested file access mode; Read is the default value 0.
 */
namespace Dallelin
{
	public enum FileAccess
	{
		Read,
		ReadAndWrite
	}

}
