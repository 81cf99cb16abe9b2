/*
 * Shows a confirmation page for deleting an offer, backed by a DeleteConfirmationViewModel that
 * receives the page's navigation, an error callback and the Validate delegate. The page copies the
 * view model's first seven ReasonText entries into radio-group items and copies them again
 * whenever the view model reports a ReasonText change.
 */
using System;
using System.ComponentModel;
using PCLStorage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.Media;

namespace Dallelin
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeleteConfirmationPage : DallelinPage
    {
		DeleteConfirmationViewModel viewModel;
		public  DeleteConfirmationPage (DeletionType type, string driverName, DateTime offerTime, int offerid)
		{

			BindingContext = (viewModel = new DeleteConfirmationViewModel (ErrorReturned, this.Navigation, Validate, type, driverName, offerTime, offerid));
			InitializeComponent ();
			(BindingContext as BaseViewModel).PropertyChanged += ViewModel_PropertyChanged;
			// FillReasons must run after InitializeComponent, because the ReasonNRItem controls
			// and RGroup exist only once the XAML is loaded.
			FillReasons ();
		}

		bool Validate()
		{
			bool messageShown = false;
			if (viewModel.ReasonIndex == 7) {
				// Only reason index 7 needs typed text: a null reason, or one of four characters
				// or fewer such as "late", fails and flags the entry, while "later" passes and
				// clears the flag.
				messageShown |= (viewModel.DeleteReason == null || viewModel.DeleteReason.Length <= 4);
				ReasonEntry.HasError = messageShown;
			} 

			return !messageShown;
		}

		private void FillReasons()
		{
			Reason1RItem.Text = (BindingContext as DeleteConfirmationViewModel).ReasonText [0];
			Reason2RItem.Text = (BindingContext as DeleteConfirmationViewModel).ReasonText [1];
			Reason3RItem.Text = (BindingContext as DeleteConfirmationViewModel).ReasonText [2];
			Reason4RItem.Text = (BindingContext as DeleteConfirmationViewModel).ReasonText [3];
			Reason5RItem.Text = (BindingContext as DeleteConfirmationViewModel).ReasonText [4];
			Reason6RItem.Text = (BindingContext as DeleteConfirmationViewModel).ReasonText [5];
			Reason7RItem.Text = (BindingContext as DeleteConfirmationViewModel).ReasonText [6];
			RGroup.RebuildItems ();
		}

		void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "ReasonText")
				FillReasons ();
		}

	}
}
