using System;

using Xamarin.Forms;

using Common;
using Vernacular;


namespace Dallelin
{
    /// <summary>
    /// Ride search page
    /// </summary>
    public partial class FindCarPage : DallelinPage
    {
        #region Private data

        /// <summary>
        /// If true, user requested to see detailed search controls
        /// </summary>
        private bool detailedSearchGroupShown;

        /// <summary>
        /// ViewModel object
        /// </summary>
        private FindCarViewModel viewModel;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public FindCarPage()
        {
            // The BindingContext is set before InitializeComponent, so the XAML bindings resolve
            // against this view model as they are created.
            viewModel = new FindCarViewModel(ErrorReturned, Navigation, false);
            BindingContext = viewModel;

            InitializeComponent();
        }

        #endregion

        #region Public event handlers

        /// <summary>
        /// Called when there's an error with the Google Places module
        /// </summary>
        public void OnCityError(object sender, EventArgs args)
        {
            ErrorReturned("Error in Google Places city selection").Forget();
        }

        /// <summary>
        /// Called when the user requests to use current location in the "From" box
        /// </summary>
        public void OnCityCurrentLocationClicked(object sender, EventArgs args)
        {
            // The lookup is started without waiting, so the handler returns at once.
            viewModel.GetLocation().Forget();
        }

        /// <summary>
        /// Called when the user requests to showhide the details of search
        /// </summary>
        public void DetailsButtonClicked(object sender, EventArgs args)
        {
            detailedSearchGroupShown = !detailedSearchGroupShown;

            // The button image is shown only while the options are expanded.
            detailsButton.ImageVisible = detailedSearchGroupShown;

            if (detailedSearchGroupShown)
            {
                detailsButton.UText = Catalog.GetString("Hide options");
                // The group is made visible before fading in, because it starts at Opacity 0 and
                // IsVisible false.
                detailedSearchGroup.IsVisible = true;
                detailedSearchGroup.FadeTo(1, 300);
            }
            else
            {
                detailsButton.UText = Catalog.GetString("Show options");
                detailedSearchGroup.FadeTo(0, 300);
                // The timer matches the 300 ms fade, so the group is hidden only after it has
                // faded out. Returning false makes the timer run once.
                Device.StartTimer(TimeSpan.FromMilliseconds(300), () =>
                {
                    detailedSearchGroup.IsVisible = false;
                    return false;
                });
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Turns on Right Now mode in search
        /// </summary>
        public void SetRightNow(bool value)
        {
            // A false value changes nothing; Right Now mode is only ever turned on here.
            if (value)
            {
                viewModel.TodayToggled = true;
                viewModel.GetLocation().Forget();
            }
        }

        /// <summary>
        /// Loads a search template
        /// </summary>
        public void LoadTemplate(SearchTemplate search)
        {
            viewModel.LoadSearchTemplate(search);
        }

        /// <summary>
        /// Resets fields
        /// </summary>
        public void ResetFields()
        {
            if (detailedSearchGroupShown)
            {
                // The group is collapsed through the click handler so the flag, button text, image
                // and fade stay in step.
                DetailsButtonClicked(this, EventArgs.Empty);
            }

            viewModel.ResetFields();
        }

        #endregion
    }
}
