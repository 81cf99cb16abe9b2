/*
 * Builds a view model from the page data, debug string and return action, then binds it before the
 * XAML loads; tapping a list item unfocuses whichever price field last gained focus and clears the
 * selection.
 */
using System;
using Xamarin.Forms;

using Vernacular;

namespace Dallelin
{
    public partial class FeeMatrixPage : DallelinPage
    {
        private FeeMatrixViewModel viewModel;

        public FeeMatrixPage(FeeMatrixPageData data, string debugString, Action returnAction)
        {
            viewModel = new FeeMatrixViewModel(Navigation, data, debugString, returnAction);
            BindingContext = viewModel;

            InitializeComponent();
        }

        /// <summary>
        /// Set by OnPriceFocused and cleared on unfocus or tap; null means no price field has
        /// focus.
        /// </summary>
        private View currentFocusedElement;

        void OnPriceUnfocused(object sender, EventArgs e)
        {
            currentFocusedElement = null;
        }

        void OnPriceFocused(object sender, EventArgs e)
        {
            currentFocusedElement = sender as View;
        }

        public void OnItemTapped(object sender, ItemTappedEventArgs args)
        {
            // Unfocusing before clearing the reference lets a tap dismiss the active price field.
            if (currentFocusedElement != null)
            {
                currentFocusedElement.Unfocus();
                currentFocusedElement = null;
            }

            (sender as ListView).SelectedItem = null;
        }
    }
}
