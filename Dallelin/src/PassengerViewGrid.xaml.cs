/*
 * Renders one passenger's entry as a Xamarin.Forms grid. The constructor shows either a call
 * button or a phone label depending on UserManager, then applies platform-specific shadow and
 * button spacing. Its click handlers forward taps outward as the grid's own events.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin {
    public partial class PassengerViewGrid : global::Xamarin.Forms.Grid {
        public PassengerViewGrid () {
            InitializeComponent ();
            BackgroundColor = StyleGuide.IosLightAndBackgroundColor;
            // CallButton and PhoneLabel take opposite values of CallSupported, so exactly one of
            // them is visible.
            CallButton.IsVisible = UserManager.Instance.CallSupported;
            PhoneLabel.IsVisible = !UserManager.Instance.CallSupported;
            // iOS gets a smaller shadow margin and half the filler height (18 instead of 36).
            // Other platforms also reset the button margins.
            if (App.IsIos)
            {
                ShadowBox.Margin = new Thickness (0, 0, 0, 5);
                ShadowFiller.HeightRequest = 18;
            }
            else
            {
                ShadowBox.Margin = new Thickness (10, 0, 10, 16);
                ShadowFiller.HeightRequest = 36;
                this.CallButton.Margin = new Thickness (0, 10, 0, 0);
                this.MessageButton.Margin = new Thickness (0, 0);
                this.DeleteButton.Margin = new Thickness (0, 0);
            }
        }
        public event System.EventHandler SendMessageClicked;
        public event System.EventHandler CallClicked;
        public event System.EventHandler DeleteClicked;
        public event System.EventHandler SetAgreedMeetPlaceClicked;
        public event System.EventHandler FreeRideImageClicked;
        /// <summary>
        /// Each handler ignores its incoming sender and args and raises its event with this grid as
        /// sender and EventArgs.Empty. With no subscribers the null-conditional invoke does
        /// nothing.
        /// </summary>
        public void OnFreeRideImageClicked (object sender, System.EventArgs args)
        {
            FreeRideImageClicked?.Invoke (this, System.EventArgs.Empty);
        }
        public void OnSendMessageClicked (object sender, System.EventArgs args)
        {
            SendMessageClicked?.Invoke (this, System.EventArgs.Empty);
        }
        public void OnCallClicked (object sender, System.EventArgs args)
        {
            CallClicked?.Invoke (this, System.EventArgs.Empty);
        }
        public void OnDeleteClicked (object sender, System.EventArgs args)
        {
            DeleteClicked?.Invoke (this, System.EventArgs.Empty);
        }
        public void OnSetAgreedMeetPlaceClicked (object sender, System.EventArgs args)
        {
            SetAgreedMeetPlaceClicked?.Invoke (this, System.EventArgs.Empty);
        }
        /// <summary>
        /// Reads and writes DateLabel's visibility directly, so nothing is stored in this class.
        /// </summary>
        public bool DateIsVisible {
            get { return this.DateLabel.IsVisible; }
            set { this.DateLabel.IsVisible = value; }
        }
    }
}
