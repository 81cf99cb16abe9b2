/*
 * Shows one reservation as a card in a list. The constructor sets shadow sizes for the platform
 * and hides the pay button, and the call button too when calls aren't supported. Each binding
 * context change then reads the bound Reservation to gray past cards, place buttons in grid rows,
 * size the shadow and load the driver's picture. Three bindable properties set the pay button's
 * visibility, enabled state and text. Each click handler raises its own public event with this
 * grid as sender, so parents subscribe to the grid rather than to its inner buttons.
 */
using System;
using ImageCircle.Forms.Plugin.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dallelin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReservationViewGrid : ListViewGrid
    {
        /// <summary>
        /// Its change callback re-runs the row layout, because the delete button's row depends on
        /// whether the pay button shows.
        /// </summary>
        public static readonly BindableProperty PayButtonVisibleProperty = BindableProperty.Create("PayButtonVisible", typeof(bool),
            typeof(ReservationViewGrid), default(bool), BindingMode.OneWay, null, PayButtonVisibleChanged);

        /// <summary>
        /// Inverted on purpose: true disables the pay button, so the default false leaves it
        /// enabled.
        /// </summary>
        public static readonly BindableProperty PayButtonDisabledProperty = BindableProperty.Create("PayButtonDisabled", typeof(bool),
            typeof(ReservationViewGrid), default(bool), BindingMode.OneWay, null, PayButtonDisabledChanged);

        public static readonly BindableProperty PayButtonTextProperty = BindableProperty.Create("PayButtonText", typeof(string),
            typeof(ReservationViewGrid), "", BindingMode.OneWay, null, PayButtonTextChanged);

        public ReservationViewGrid()
        {
            InitializeComponent();

            BackgroundColor = StyleGuide.IosLightAndBackgroundColor;

            // Must happen before any binding, since SetButtonsAndHeight reads CallButton.IsVisible
            // to choose between its two row layouts.
            if (!UserManager.Instance.CallSupported)
                CallButton.IsVisible = false;

            // Hidden until PayButtonVisible is set to true; setting false, which equals the
            // default, does not fire the change callback.
            PayButton.IsVisible = false;

            if(App.IsIos)
            {
                ShadowBox.Margin = new Thickness(0, 0, 0, 5);
                ShadowFiller.HeightRequest = 18;
            }
            else
            {
                ShadowBox.Margin = new Thickness(10, 0, 10, 16);
                ShadowFiller.HeightRequest = 28;
            }
        }

        public event EventHandler SendMessageClicked;

        public event EventHandler CallClicked;

        public event EventHandler RequestPositionClicked;

        public event EventHandler DeleteClicked;

        public event EventHandler PayClicked;

        public event EventHandler FreeRideImageClicked;

        public event EventHandler CellClicked;

        /// <summary>
        /// Copying the delegate to a local first means a subscriber removed between the null check
        /// and the call cannot cause a null invocation.
        /// </summary>
        public void OnCellClicked(object sender, EventArgs args)
        {
            var handler = CellClicked;

            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public void OnFreeRideImageClicked(object sender, EventArgs args)
        {
            var handler = FreeRideImageClicked;

            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public void OnSendMessageClicked(object sender, EventArgs args)
        {
            var handler = SendMessageClicked;

            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public void OnCallClicked(object sender, EventArgs args)
        {
            var handler = CallClicked;

            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public void OnRequestPositionClicked(object sender, EventArgs args)
        {
            var handler = RequestPositionClicked;

            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public void OnPayClicked(object sender, EventArgs args)
        {
            var handler = PayClicked;

            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public void OnDeleteClicked(object sender, EventArgs args)
        {
            var handler = DeleteClicked;

            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public static void PayButtonVisibleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewGrid = bindable as ReservationViewGrid;

            viewGrid.PayButton.IsVisible = (bool)newValue;

            // Layout needs the Reservation's data, so it waits until a context is bound;
            // OnBindingContextChanged lays out again once one arrives.
            if (viewGrid.BindingContext != null)
                viewGrid.SetButtonsAndHeight(viewGrid.BindingContext as Reservation);
        }

        public static void PayButtonDisabledChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewGrid = bindable as ReservationViewGrid;

            viewGrid.PayButton.IsEnabled = !(bool)newValue;
        }

        public static void PayButtonTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewGrid = bindable as ReservationViewGrid;

            viewGrid.PayButton.Text = (string)newValue;
        }

        /// <summary>
        /// Shadow heights apply on iOS only. For example, a cell height of 200 gives a shadow of
        /// 165 for a future reservation and 145 for a past one.
        /// </summary>
        private void SetButtonsAndHeight(Reservation res)
        {
            var numberOfButtons = GUIHelperTools.GetNumberOfReservationButtons(res);

            if (App.IsIos)
            {
                var cellHeight = GUIHelperTools.GetReservationCellHeight(res);

                if (res.IsFutureReservation)
                {
                    ShadowBox.HeightRequest = cellHeight - 35;
                    // Future cards also get a smaller filler than the 18 the constructor sets.
                    ShadowFiller.HeightRequest = 8;
                }
                else
                {
                    ShadowBox.HeightRequest = cellHeight - 55;
                }
            }

            // With no call button, later buttons shift up: message goes to row 3, position to row
            // 4, then pay to 5 and delete to 6, or delete to 5 if pay is hidden.
            if (!CallButton.IsVisible)
            {
                Grid.SetRow(MessageButton, 3);
                MessageButton.Margin = new Thickness(0, 10, 0, 0);

                Grid.SetRow(RequestPositionButton, 4);

                if (PayButton.IsVisible)
                {
                    Grid.SetRow(PayButton, 5);
                    Grid.SetRow(DeleteButton, 6);
                }
                else
                {
                    Grid.SetRow(DeleteButton, 5);
                }
            }
            else
            {
                // With the call button shown, only delete moves: to row 7 after a visible pay
                // button, otherwise to row 6.
                Grid.SetRow(DeleteButton, PayButton.IsVisible ? 7 : 6);
            }

            // A readable disabled color is used only when the reservation has a booking code.
            PayButton.HasReadableDisabledColor = (!string.IsNullOrEmpty(res.BookingCode));
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if(BindingContext != null)
            {
                var res = BindingContext as Reservation;

                if (!res.IsFutureReservation)
                {
                    ShadowBox.IsGray = true;
                }

                // Runs after the gray flag, on every rebind, so a reused cell lays out its buttons
                // for the new reservation.
                SetButtonsAndHeight(res);

                var imageUrl = GUIHelperTools.GetUserImageUrl(res.DriverName, GUIHelperTools.UserImageSize.small);

                // new Uri throws UriFormatException if the built string is not a valid absolute
                // URI.
                ProfileImage.Source = new UriImageSource { Uri = new Uri(imageUrl) };
            }
        }
    }
}
