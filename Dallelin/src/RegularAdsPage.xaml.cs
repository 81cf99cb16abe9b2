/*
 * Code-behind for a Xamarin.Forms list page: it creates a view model with the page's error
 * handler, navigation and loader, and binds to it. List-item menu actions cancel an entry through
 * the shared AdManager, and errors are logged and shown.
 */
using Common;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegularAdsPage : DallelinPage
    {
        #region Fields

        private RegularAdsViewModel viewModel;

        #endregion

        #region Constructors

        public RegularAdsPage(IPageLoader data)
        {
            // The binding context is assigned before InitializeComponent, so the markup's bindings
            // attach to this view model when the controls are created.
            this.viewModel = new RegularAdsViewModel(this.ErrorReturned, Navigation, data);
            this.BindingContext = viewModel;

            InitializeComponent();
        } 

        #endregion

        #region Methods

        public void Refresh(RefreshManager sender)
        { 
            this.viewModel.Refresh(sender, true);
        }

        public async void OnDelete(object sender, EventArgs e)
        {
            var item = ((MenuItem)sender).BindingContext as RegularAdInOneWeek;

            try
            {
                // The list is not changed here; a failed cancel reaches the catch.
                await AdManager.Instance.CancelRegularAd(item.TotalRegularCarOfferID);
            }
            catch(Exception ex)
            {
                Logger.LogServerResponse<DefaultLogFilter>(ex, nameof(OnDelete), 31);
                // The returned task is discarded, so the handler does not wait for the error
                // display.
                ErrorReturned(ex.Message).Forget();
            }
        }

        /// <summary>
        /// Clearing the selection keeps a tapped row from staying highlighted.
        /// </summary>
        public void OnItemTapped(object sender, ItemTappedEventArgs args)
        {
            (sender as Xamarin.Forms.ListView).SelectedItem = null;
        }

        public void OnAppearingUntabbed()
        {
            mainListView.RefreshGUIHack();
        }
        #endregion
    }
}
