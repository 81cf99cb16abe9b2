/*
 * Contract for async navigation: showing pages, running side-menu items, opening push
 * notifications and handling deep links.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Dallelin
{
    public interface IMenuNavigator
	{
		Task<bool> ShowPage (Page page);
		Task<Page> ExecuteMenuItem (SideMenuItem selectedMenuItem);
        Task OpenPushNotificationAsync(PushNotificationData notificationData, bool immediate);
        Task HandleDeepLink(DeepLinkType type, string path);
    }
}
