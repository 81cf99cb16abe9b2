/*
 * Builds a Messages tab page holding incoming and outgoing thread boxes, plus a toolbar add button
 * that runs the inbox page's new-message command.
 */
using Xamarin.Forms;
using Dallelin;

namespace Dallelin
{
	public class MessagesPage : DallelinTabbedPage
	{
		public MessagesPage(IPageLoader loader)
		{
			Title = Vernacular.Catalog.GetString("Messages");

            // The loader must be a MessagesPageLoader, otherwise msgLoader is null and reading
            // InboxLoader throws.
            var msgLoader = loader as MessagesPageLoader;
            var inboxPage = new MessageThreadsBoxPage(MessageThreadType.Incoming, msgLoader.InboxLoader);
            this.Children.Add(inboxPage);
            this.Children.Add(new MessageThreadsBoxPage(MessageThreadType.Outgoing, msgLoader.OutboxLoader));

            this.ToolbarItems.Add(new ToolbarItem("", "toolbar_add.png", () => { inboxPage.viewModel.NewMessageCommand.Execute(null); }));
        }
    }
}
