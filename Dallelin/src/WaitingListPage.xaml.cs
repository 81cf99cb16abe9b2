/*
 * Builds a page whose bindings use a view model made from the offer, this page's Navigation and
 * the close callback.
 */
using System;
using Xamarin.Forms;

namespace Dallelin
{
    public partial class WaitingListPage : DallelinPage
    {
        public WaitingListPage(
            CarOfferWithDetails offer, Action onClose)
        {
            var viewModel = new WaitingListViewModel(
                                offer, Navigation, onClose);
            // Set before InitializeComponent, so markup bindings find the view model as they are
            // created.
            BindingContext = viewModel;

            InitializeComponent();
        }
    }
}
