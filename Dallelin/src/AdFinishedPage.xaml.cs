/*
 * Shows the page reached after an ad is created or modified. The page hands its navigation and its
 * alert helpers to the view model it binds to. It titles itself by the modification flag, hides
 * the back button and leaves the toolbar Finish item as the way onward. Button handlers only
 * forward clicks to view model commands or to the shared location manager.
 */
using System.Threading.Tasks;
using Common;
using Vernacular.Xaml;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace Dallelin
{
    public partial class AdFinishedPage : DallelinPage
    {

        private AdFinishedViewModel viewModel;
        public AdFinishedPage(
            NewAdViewModel newad, 
            CarOfferReturnMessage offerRet, 
            bool allowReturnTrip,
            bool isModification)
        {
            // The binding context is set before InitializeComponent, so the XAML bindings attach
            // to this view model as they are built.
            BindingContext = viewModel =
                new AdFinishedViewModel(
                    newad,
                    ErrorReturned,
                    Navigation,
                    offerRet,
                    allowReturnTrip,
                    isModification,
                    alert => DisplayConfirmation(alert),
                    alert => DisplayOk(alert));
            
            InitializeComponent();
            Title = isModification ? Catalog.GetString("Ad modified") : Catalog.GetString("Ad finished");
            NavigationPage.SetHasBackButton(this, false);
            ToolbarItems.Add(new ToolbarItem(Catalog.GetString("Finish"), null, () => {viewModel.FinishCommand.Execute(null);}, ToolbarItemOrder.Default, 0));
        }
        
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Shows a message that the view model left pending, then clears it so it appears only
            // once, however often the page reappears.
            if (!string.IsNullOrEmpty(viewModel.StringOnAppearing))
            {
                ErrorReturned(viewModel.StringOnAppearing).Forget();
                viewModel.StringOnAppearing = "";
            }
        }

        private async Task<bool> DisplayConfirmation(string message)
        {
            // The result is true when the user picks OK and false when they pick Cancel.
            return await DisplayAlert(null, message, Catalog.GetString("OK"), Catalog.GetString("Cancel"));
        }
        
        private async Task DisplayOk(string message)
        {
            // Runs the alert on the main thread, so the view model may call it from any thread.
            await Device.InvokeOnMainThreadAsync(async () =>
            {
                await DisplayAlert(null, message, Catalog.GetString("OK"));
            });
        }

        public void OnBuyPremiumClicked(object sender, System.EventArgs e)
        {
            viewModel.BuyPremiumCommand.Execute(null);
        }

        public void OnTrackingClicked(object sender, System.EventArgs e)
        {
            Dallelin.LocationManager.Instance.TrackingButtonCommand.Execute(null);
        }

        public void OnHighlightClicked(object sender, System.EventArgs e)
        {
            // Both highlight buttons run the same command, which tells them apart only by this
            // true or false argument.
            viewModel.HighlightCommand.Execute(true);
        }

        public void OnHighlight2Clicked(object sender, System.EventArgs e)
        {
            viewModel.HighlightCommand.Execute(false);
        }
    }
}
