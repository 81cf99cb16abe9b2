using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
	/// <summary>
	/// The user's search alerts: a row opens the alert, its delete action removes it; the list
	/// reloads itself when alerts change.
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MyAlertsPage : DallelinPage
	{
		public MyAlertsPage()
		{
			// Set before InitializeComponent so the XAML bindings find the view model at once.
			BindingContext = new MyAlertsViewModel(ErrorReturned, Navigation);
			InitializeComponent();
		}

		public async void OnItemTapped(object sender, ItemTappedEventArgs args)
		{
			(sender as ListView).SelectedItem = null;
			await Navigation.PushAsync(new NewAlertPage(args.Item as Alert));
		}

		public async void OnDelete(object sender, EventArgs args)
		{
			var alert = (sender as MenuItem).BindingContext as Alert;
			try
			{
				await AlertManager.Instance.DeleteAlert(alert.ID);
			}
			catch (Exception ex)
			{
				Logger.LogServerResponse<DefaultLogFilter>(ex);
				await ErrorReturned(GUIHelperTools.GetServerErrorString(ex));
			}
		}
	}
}
