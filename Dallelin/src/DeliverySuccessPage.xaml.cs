/*
 * Shows a delivery success page whose binding context is a view model built from the driver data
 * and this page's Navigation.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeliverySuccessPage : DallelinPage
    {
        public DeliverySuccessPage(DriverDataMessage data)
        {
            BindingContext = new DeliverySuccessViewModel(data, Navigation);

            InitializeComponent();
        }
    }
}
