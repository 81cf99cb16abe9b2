/*
 * The last page of a purchase: it shows the server's result text and returns the user when Finish
 * is pressed. When showDots is true, the dots image is visible and the title reads "Business
 * account"; when it is false, the dots are hidden and the title is the upper-cased "Payment".
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Vernacular.Xaml;

namespace Dallelin
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PremiumDonePage : DallelinPage
	{
		public PremiumDonePage(string serverResult, bool showDots = true)
		{
			InitializeComponent();

			FinishText.Text = serverResult;
			dotsImage.IsVisible = showDots;

			string origTitle = Vernacular.Xaml.Catalog.GetString("Payment").ToUpper();
			Title = showDots ? Vernacular.Xaml.Catalog.GetString("Business account") : origTitle;
		}

		public async void OnFinishClicked(object sender, EventArgs e)
		{
			try
			{
				// If the stack's root page is MyReservationsPage, the user goes back to it;
				// otherwise the passenger home page opens through the side menu. Since the handler
				// is async void, errors are logged here and not rethrown.
				if (Navigation.NavigationStack[0] is MyReservationsPage)
				{
					await Navigation.PopToRootAsync();
				}
				else
				{
					await App.MenuNavigator.ExecuteMenuItem(SideMenu.PassengerHomePage);
				}
			}
			catch (Exception ex)
			{
				Logger.LogException<DefaultLogFilter>(ex, "OnFinishClicked");
			}
		}
	}
}
