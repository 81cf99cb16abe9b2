/*
 * The page lists inbox or outbox message threads bound to a MessageThreadsViewModel, and registers
 * that view model with the app's refresh manager. Its handlers load more threads and delete a
 * thread through MessageManager, logging and showing any failure. Opening a thread clears its
 * unread count and broadcasts the change.
 */
using System;
using Xamarin.Forms;
using Common;

namespace Dallelin
{
    public partial class MessageThreadsBoxPage: DallelinPage
    {
        public MessageThreadsViewModel viewModel;
        
        public MessageThreadsBoxPage(MessageThreadType threadType, IPageLoader loader)
        {
            // The thread type is used here only to choose the title. The binding context is set
            // before InitializeComponent, so the XAML elements inherit it as they are created.
            viewModel = new MessageThreadsViewModel(new ErrorHandler(ErrorReturned), Navigation, loader);
            this.BindingContext = viewModel;
            this.Title = threadType == MessageThreadType.Incoming ? Vernacular.Catalog.GetString("Inbox") : Vernacular.Catalog.GetString("Outbox");
            
            InitializeComponent();
            
            // refresh registration
            App.RefreshManager.RegisterPage(viewModel, this, false);
        }

        public async void OnLoadMore(object sender, EventArgs args)
        {
            await viewModel.LoadMore();
        }

        public async void OnDelete(object sender, EventArgs e)
        {
            MenuItem item = (MenuItem)sender;
            try
            {
                // If the menu item's context is not a MessageThread, the null dereference is
                // caught below and reported like a server error.
                await MessageManager.Instance.DeleteMessageThread((item.BindingContext as MessageThread).ThreadID);
            }
            catch (Exception ex)
            {
                Logger.LogServerResponse<DefaultLogFilter>(ex);
                // The error display is not awaited.
                ErrorReturned(ex.Message).Forget();
            }
        }

        public async void OnItemTapped(object sender, ItemTappedEventArgs args)
        {
            (sender as ListView).SelectedItem = null;

            MessageThread thread = args.Item as MessageThread;
            await Navigation.PushAsync(new MessagesViewPage(thread));
            // The count is cleared only after the push completes, and the message then lets other
            // listeners update their unread totals.
            thread.UnreadCount = 0;
            WRMessagingCenter.Send(MessageManager.Instance, MessageManager.MessageUnreadCountChangedEvent);
        }
    }
}
