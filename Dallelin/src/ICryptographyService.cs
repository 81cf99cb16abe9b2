/*
 * Produces an MD5 hash sum of a string as text.
 */
namespace Dallelin
{
	public interface ICryptographyService
	{
		string CreateMD5HashSum(string input);
	}
}
