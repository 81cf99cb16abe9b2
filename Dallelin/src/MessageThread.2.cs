/*
 * Declares delegates for validation, validation with a reject flag, and a sent-message callback.
 */
namespace Dallelin
{
    public delegate bool ValidateHandler();
    public delegate bool ValidateHandlerForNewMessage(bool reject);
	public delegate void SentCallback(NewMessageMessage newMsg);
}
