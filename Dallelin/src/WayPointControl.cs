/*
 * Builds one horizontal row for a route stop: a left icon chosen by stop type, a centre column
 * with the stop name and an optional address line, and a right icon. Rebuild clears and recreates
 * every child, and it runs from the constructor, from the WpType setter and whenever the Waypoint
 * bindable property changes. Tapping the row runs EditStop and tapping the right icon runs
 * DeleteStop, each only when bound and CanExecute allows it.
 */
using System;
using System.Text;
using Vernacular;
using Xamarin.Forms;

namespace Dallelin
{
    public class WayPointControl : StackLayout
    {
        
        /// <summary>
        /// Only Waypoint has a change callback, so rebinding EditStop or DeleteStop does not
        /// rebuild. The commands are read at tap time instead.
        /// </summary>
        public static readonly BindableProperty WaypointProperty = BindableProperty.Create("Waypoint", typeof(NewAdCarOfferWayPoint), typeof(WayPointControl), null, BindingMode.TwoWay, null, WpPropertyChanged);
        public static readonly BindableProperty EditStopProperty = BindableProperty.Create("EditStop", typeof(Command), typeof(WayPointControl), null, BindingMode.TwoWay, null);
        public static readonly BindableProperty DeleteStopProperty = BindableProperty.Create("DeleteStop", typeof(Command), typeof(WayPointControl), null, BindingMode.TwoWay, null);
        /// <summary>
        /// Registered with DallelinEntry as owner type, not WayPointControl; nothing in this
        /// control reads HasError.
        /// </summary>
        public static readonly BindableProperty HasErrorProperty = BindableProperty.Create("HasError", typeof(bool), typeof(DallelinEntry), default(bool), BindingMode.TwoWay);

        /// <summary>
        /// Row height is 44 with one line of text and 65 when an address line is shown.
        /// </summary>
        private const int SmallHeight = 44;
        private const int BigHeight = 65;
        /// <summary>
        /// Rebuild runs here with Waypoint null and WpType at the enum's default, so the first
        /// render shows placeholder text until values are set.
        /// </summary>
        public WayPointControl()
        {
            Orientation = StackOrientation.Horizontal;
            Spacing = 0;
            HeightRequest = SmallHeight;
            BackgroundColor = App.IsIos ? StyleGuide.WhiteColor : Color.Transparent;
            Padding = 0;

            // The lambda reads EditStop when tapped, so a command bound after construction is
            // still used.
            Action EditDel = new Action(() => EditWaypoint());

            GestureRecognizers.Add(new TapGestureRecognizer() { Command = new Command(EditDel) });

            Rebuild();
        }
        WaypointStopType wpType;
        /// <summary>
        /// There is no equality check, so every assignment raises the change and rebuilds, even
        /// with the same value.
        /// </summary>
        public WaypointStopType WpType { get { return wpType; } set { wpType = value; OnPropertyChanged("WpType"); Rebuild(); } }

        public string GetLeftIcon()
        {
            // Departure gives location_from.png, Arrival gives location_to.png, and MidStop or any
            // other value gives location_gray.png.
            if (WpType == WaypointStopType.Departure)
            {
                return "location_from.png";
            }
            else if (WpType == WaypointStopType.Arrival)
            {
                return "location_to.png";
            }
            else
            {
                return "location_gray.png";
            }
        }

        public string GetRightIcon()
        {
            // Only MidStop rows get the trash icon. Other rows show an arrow, but tapping it still
            // runs DeleteStop.
            if (WpType == WaypointStopType.MidStop)
            {
                return "icn_trash.png";
            }
            else
            {
                return "arrow_right_gray.png";

            }
        }
        public string GetStopString()
        {
            // With no waypoint, Arrival shows the arrival prompt and every other type, MidStop
            // included, shows the departure prompt.
            if (Waypoint == null)
            {
                if (WpType == WaypointStopType.Arrival)
                    return Catalog.GetString("Select arrival");
                else
                    return Catalog.GetString("Select departure");

            }
            else
            {
                return GUIHelperTools.GetStopDisplayString(Waypoint);
            }
        }

        public string GetStopString2()
        {
            if (Waypoint == null)
            {
                // The empty string is what keeps Rebuild in the small single-line layout.
                return "";
            }
            else
            {
                // A null or empty Address is treated by Rebuild the same as having no waypoint.
                return Waypoint.Address;
            }
        }

        private void EditWaypoint()
        {
            // Does nothing when no command is bound or the command refuses to execute.
            if (EditStop != null && EditStop.CanExecute(null))
            {
                EditStop.Execute(null);
            }
        }


        private void Rebuild()
        {
            // A waypoint with an Address gives bigStyle true, height 65 and a second gray 14-point
            // label. A null waypoint or empty address gives height 44 and one label.
            var addr2 = GetStopString2();
            var bigStyle = !string.IsNullOrEmpty(addr2);
            // Clearing is required because Rebuild runs repeatedly. Without it, each call would
            // append another icon, label column and icon.
            Children.Clear();
            HeightRequest = bigStyle ? BigHeight : SmallHeight;

            var iconLeft = new Image()
            {
                Source = GetLeftIcon(),
                Margin = new Thickness(14, 0),
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center
            };


            Children.Add(iconLeft);

            var stackCenter = new StackLayout()
            {
                Orientation = StackOrientation.Vertical,
                Spacing= 2,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center
            };


            var lbl = new DallelinLabel
            {
                Text = GetStopString(),
                VerticalOptions = LayoutOptions.Start,
                FontSize = App.IsIos ? 16 : 16d,
                TextColor = Waypoint != null ? StyleGuide.DefaultFontColor : StyleGuide.EntryHintColor,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            stackCenter.Children.Add(lbl);

            if (bigStyle)
            {
                var lbl2 = new DallelinLabel
                {
                    Text = addr2,
                    TextColor = StyleGuide.MessageGrayColor,
                    FontSize = 14,
                    VerticalOptions = LayoutOptions.End,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                stackCenter.Children.Add(lbl2);
            }

            Children.Add(stackCenter);

            // Recreated on every rebuild, and it reads DeleteStop only when tapped.
            Action DelAct = new Action(() =>
            {
                if (DeleteStop != null && DeleteStop.CanExecute(null))
                {
                    DeleteStop.Execute(null);
                }
            });

            var iconRight = new Image()
            {
                Source = GetRightIcon(),
                Margin = new Thickness(14, 0),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.End
            };
            iconRight.GestureRecognizers.Add(new TapGestureRecognizer() { Command = new Command(DelAct) });

            Children.Add(iconRight);
        }

        public NewAdCarOfferWayPoint Waypoint { get { return (NewAdCarOfferWayPoint)GetValue(WaypointProperty); } set { SetValue(WaypointProperty, value); } }

        public static void WpPropertyChanged(BindableObject bindable, object oldvalue, object newValue)
        {
            var c = bindable as WayPointControl;
            // Rebuild rather than an in-place update, because the number of labels and the row
            // height depend on whether the new waypoint has an address.
            c.Rebuild();
        }


        public Command EditStop { get { return (Command)GetValue(EditStopProperty); } set { SetValue(EditStopProperty, value); } }
        public Command DeleteStop { get { return (Command)GetValue(DeleteStopProperty); } set { SetValue(DeleteStopProperty, value); } }

        public bool HasError { get { return (bool)GetValue(HasErrorProperty); } set { SetValue(HasErrorProperty, value); } }
    }
}
