/*
 * Code-behind for the page showing one thread's messages. It creates the view model with its error
 * callback, navigation, thread and ScrollToEnd, binds it, builds the XAML and registers the view
 * model for periodic refresh. The list scrolls to the last message when the page is built, when
 * the view model calls back after a reload, and on Android shortly after the editor gets focus.
 * Deleting through a context menu item goes to the view model, and any exception is logged and
 * shown.
 */
using System;
using System.Linq;

using Xamarin.Forms;
using System.Threading.Tasks;
using Common;

namespace Dallelin
{
	[Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
	public partial class MessagesViewPage : DallelinPage
	{
	    MessagesViewViewModel viewModel;

		public MessagesViewPage (MessageThread thread)
		{
		    BackgroundColor = StyleGuide.IosLightAndBackgroundColor;
		    // BindingContext is set before InitializeComponent, so the bindings built from the
		    // XAML already find the view model.
		    viewModel = new MessagesViewViewModel(ErrorReturned, Navigation, thread, ScrollToEnd);
            BindingContext = viewModel;
            InitializeComponent ();
		    App.RefreshManager.RegisterPage(viewModel, this, RefreshManager.DefaultRefreshInterval, false);
            ScrollToEnd();
            if (App.IsAndroid)
		        Editor1.Focused += Editor1_Focused;
        }

        private void Editor1_Focused(object sender, FocusEventArgs e)
        {
            ScrollToEndWithWait().Forget();
        }

        private async Task ScrollToEndWithWait()
        {
            // The scroll waits 200 ms so that it runs after the focus change has been handled.
            await Task.Delay(200);
            ScrollToEnd();
        }

        private void ScrollToEnd()
        {
            // Nothing happens until the list has an items source and the view model holds at least
            // one message.
            if (MessagesList?.ItemsSource != null)
            {
                var src = viewModel.Messages;
                if (src != null && src.Any())
                {
                    var lastEl = src.Last();
                    MessagesList.ScrollTo(lastEl, ScrollToPosition.Start, false);
                }
            }
        }

        public async void OnDelete(object sender, EventArgs e)
	    {
	        var mi = ((MenuItem) sender);
	        try
	        {
	            // The menu item's binding context is the message row it belongs to.
	            await viewModel.DeleteMessage(mi.BindingContext as Message);
	        }
	        catch (Exception ex)
	        {
                Logger.LogServerResponse<DefaultLogFilter>(ex);
	            ErrorReturned(ex.Message).Forget();
	        }
	    }

		public void OnItemTapped (object sender, ItemTappedEventArgs args)
        {
            (sender as ListView).SelectedItem = null;
        }
    }
}
