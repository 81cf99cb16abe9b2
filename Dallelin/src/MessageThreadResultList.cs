/*
 * Gives the generic ResultList a concrete type for message threads and adds no members of its own.
 */
namespace Dallelin
{
	public class MessageThreadResultList : ResultList<MessageThread>
	{

	}
}
