/*
 * Hosts the waypoint input view model and passes it the page's error display, its navigation and a
 * validation callback that checks the entered city. The page cancels the view model when it
 * disappears. A negating converter in the same file supplies inverted boolean bindings.
 */
using System;
using System.Threading.Tasks;
using Common;
using Xamarin.Forms;

namespace Dallelin
{
    /// <summary>
    /// Waypoint input page, where drivers give a city on the route.
    /// </summary>
    public partial class WaypointInputPage : DallelinPage
    {
        readonly WaypointInputViewModel viewModel;

        public WaypointInputPage(NewAdCarOfferWayPoint wp, NewAdCarOfferWayPoint last, bool hasHopOnOff, TaskCompletionSource<NewAdCarOfferWayPoint> returnValue)
        {
            // The view model is built and bound before InitializeComponent, so XAML bindings
            // resolve against it as the elements are created.
            viewModel = new WaypointInputViewModel(
                ErrorReturned,
                Navigation,
                Validate,
                wp,
                last,
                hasHopOnOff,
                returnValue
            );

            BindingContext = viewModel;

            InitializeComponent();
        }

        public void OnCityError(object sender, EventArgs args)
        {
            // The returned task is not awaited.
            ErrorReturned("Error in Google Places city selection").Forget();
        }

        private Boolean Validate()
        {
            Boolean valid = true;
            // Flags the city entry as having an error when the city part is null, empty or
            // whitespace, and the result is the opposite of that flag. Further checks can be
            // combined in with &=.
            valid &= !(CityEntry.HasError = String.IsNullOrWhiteSpace(viewModel.CityPredicted.GetCityOnly()));

            // if address is empty it's ok

            return valid;
        }

        public void OnDisappearing(object sender, EventArgs args)
        {
            this.viewModel.Cancel();
        }

    }

    public class NegatingConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any non-bool input, including null, yields false rather than a negation.
            return value is bool ? !(bool)value : false;
        }


        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // ConvertBack negates the same way by reusing Convert.
            return this.Convert(value, targetType, parameter, culture);
        }

    }
}
