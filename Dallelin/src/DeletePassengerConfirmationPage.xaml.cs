/*
 * Confirmation page for deleting a passenger. It builds its view model with a validation callback,
 * then fills five reason items from the view model's ReasonText list. It refills them whenever
 * ReasonText changes.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeletePassengerConfirmationPage : DallelinPage
    {
        DeletePassengerConfirmationViewModel viewModel;

        public DeletePassengerConfirmationPage(DeletionType type, string passengerName, DateTime offerTime, int offerid)
        {
            // Validate is handed to the view model as a callback, alongside the page's Navigation.
            BindingContext = viewModel = new DeletePassengerConfirmationViewModel(ErrorReturned, Navigation, Validate, type, passengerName, offerTime, offerid);

            InitializeComponent();

            (BindingContext as BaseViewModel).PropertyChanged += ViewModel_PropertyChanged;

            // This runs after InitializeComponent, because the named reason items exist only once
            // the XAML is loaded.
            FillReasons();
        }

        private bool Validate()
        {
            bool fail = false;

            // The typed reason is checked only when ReasonIndex is 5; other choices always pass.
            if (viewModel.ReasonIndex == 5)
            {
                // A null reason, or one of up to four characters, fails. For example, "late" (4)
                // fails and "delay" (5) passes.
                fail |= viewModel.DeleteReason == null || viewModel.DeleteReason.Length <= 4;
                ReasonEntry.HasError = fail;
            }

            return !fail;
        }

        private void FillReasons()
        {
            Reason1RItem.Text = (BindingContext as DeletePassengerConfirmationViewModel).ReasonText[0];
            Reason2RItem.Text = (BindingContext as DeletePassengerConfirmationViewModel).ReasonText[1];
            Reason3RItem.Text = (BindingContext as DeletePassengerConfirmationViewModel).ReasonText[2];
            Reason4RItem.Text = (BindingContext as DeletePassengerConfirmationViewModel).ReasonText[3];
            Reason5RItem.Text = (BindingContext as DeletePassengerConfirmationViewModel).ReasonText[4];

            // The group is rebuilt after the item texts are set.
            RGroup.RebuildItems();
        }

        void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ReasonText")
            {
                FillReasons();
            }
        }
    }
}
