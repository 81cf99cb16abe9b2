/*
 * Shows the reservation fee page, binding a new view model before loading its XAML.
 */
using Xamarin.Forms;

namespace Dallelin
{
	public partial class ReservationFeePage : DallelinPage
    {
        public ReservationFeePage ()
		{
            var viewModel = new ReservationFeeViewModel();
			BindingContext = viewModel;
            InitializeComponent();
        }
	}
}
