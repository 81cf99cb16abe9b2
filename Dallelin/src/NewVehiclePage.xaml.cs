/*
 * Builds a vehicle form whose view model gets callbacks from the page for errors, navigation,
 * field validation and choosing a picture source. For an existing vehicle, edits to the listed
 * entries and switches save the vehicle right away.
 */
using System;
using System.Threading.Tasks;
using Common;
using Vernacular;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewVehiclePage : DallelinPage
    {
        private NewVehicleViewModel viewModel;

        public NewVehiclePage(Vehicle vehicle)
        {
            viewModel = new NewVehicleViewModel(
                ErrorReturned,
                Navigation,
                vehicle,
                Validate,
                AskPictureSource
            );

            // Set before InitializeComponent, so the controls created there pick up this binding
            // context.
            BindingContext = viewModel;

            InitializeComponent();

            Title = vehicle == null
                ? Catalog.GetString("New car")
                : Catalog.GetString("Car details");

            // Only an existing vehicle gets auto-save handlers; LicencePlateEntry is not
            // subscribed, so plate edits do not trigger a save here.
            if (!viewModel.IsNewVehicle)
            {
                MakeEntry.PropertyChanged += CarEntry_PropertyChanged;
                ModelEntry.PropertyChanged += CarEntry_PropertyChanged;
                ColorEntry.PropertyChanged += CarEntry_PropertyChanged;
                YearEntry.PropertyChanged += CarEntry_PropertyChanged;
                MaxPassengersEntry.PropertyChanged += CarEntry_PropertyChanged;

                AirCondSwitch.PropertyChanged += CarEntry_PropertyChanged;
                SmokeSwitch.PropertyChanged += CarEntry_PropertyChanged;
                PetSwitch.PropertyChanged += CarEntry_PropertyChanged;
            }
        }

        private void CarEntry_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // PropertyChanged also fires for other properties, such as focus and layout, so only
            // value changes lead to a save; the returned task is not awaited.
            if (e.PropertyName == "Text" || e.PropertyName == "IsToggled")
            {
                viewModel.SaveAndChangeVechicle().Forget();
            }
        }

        private async Task<PictureSourceDialogReturn> AskPictureSource()
        {
            return await GUIHelperTools.DisplayPictureSourceChooser(this);
        }

        /// <summary>
        /// Each check runs, because the non-short-circuit |= is used, so every blank field gets
        /// HasError at once. Example: blank Model and MaxPassNum 0 flag both and return false.
        /// </summary>
        private bool Validate()
        {
            bool result = false;

            // license plate
            result |= LicencePlateEntry.HasError = string.IsNullOrWhiteSpace(viewModel.LicencePlate);

            // make
            result |= MakeEntry.HasError = string.IsNullOrWhiteSpace(viewModel.Make);

            // model
            result |= ModelEntry.HasError = string.IsNullOrWhiteSpace(viewModel.Model);

            // color
            result |= ColorEntry.HasError = string.IsNullOrWhiteSpace(viewModel.Color);

            // year
            result |= YearEntry.HasError = string.IsNullOrWhiteSpace(viewModel.Year);

            // passengers
            result |= MaxPassengersEntry.HasError = viewModel.MaxPassNum < 1;
 
            return !result;
        }
    }
}
