/*
 * Loads its XAML content inside a shadow box and passes the tracking click to the shared location
 * manager's command.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TrackingControl : ShadowBoxControl
    {
        public TrackingControl()
        {
            InitializeComponent();
        }

        public void TrackingClickedInControl(object sender, System.EventArgs e)
        {
            // Runs the command with a null parameter, so it gets no data from the click.
            LocationManager.Instance.TrackingButtonCommand.Execute(null);
        }
    }
}
