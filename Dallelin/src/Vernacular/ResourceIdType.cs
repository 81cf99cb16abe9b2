/*
 * Kinds of resource identifier: a readable identifier or Base64 text.
 */
namespace Vernacular
{
	public enum ResourceIdType
	{
		ComprehensibleIdentifier,
		Base64
	}

}
