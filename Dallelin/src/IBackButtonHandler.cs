/*
 * Platform hook called when back is pressed at root.
 */
namespace Dallelin
{
	public interface IBackButtonHandler
	{
		void HandleRootBackButton();
	}
}
