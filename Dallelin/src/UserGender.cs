/*
 * Gender values with UnSpecified as zero, the default, plus ffi and no.
 */
namespace Dallelin
{
	public enum UserGender
	{
		UnSpecified, ffi, no
	}	
}
