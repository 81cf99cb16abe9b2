/*
 * Renders one WayPointControl per intermediate stop in a vertical stack. Assigning Stops, directly
 * or through binding, fires StopsPropertyChanged, and Rebuild then drops and recreates every
 * child. Changing the list in place without assigning a different value triggers no rebuild.
 * Tapping edit or delete on a child runs the bound EditStop or DeleteStop command with that stop's
 * list index.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using System.Net.Http;

namespace Dallelin
{
	public class RouteEntryControl: StackLayout
	{
		/// <summary>
		/// TwoWay with a null default. StopsPropertyChanged is the only path to Rebuild.
		/// </summary>
		public static readonly BindableProperty StopsProperty = BindableProperty.Create("Stops", typeof(List<NewAdCarOfferWayPoint>), typeof(RouteEntryControl), null, BindingMode.TwoWay, null, StopsPropertyChanged);
		public static readonly BindableProperty EditStopProperty = BindableProperty.Create("EditStop", typeof(Command), typeof(RouteEntryControl), null, BindingMode.TwoWay);
		public static readonly BindableProperty DeleteStopProperty = BindableProperty.Create("DeleteStop", typeof(Command), typeof(RouteEntryControl), null, BindingMode.TwoWay);

		public RouteEntryControl()
		{
			Orientation = StackOrientation.Vertical;
			Spacing = 0;
			VerticalOptions = LayoutOptions.FillAndExpand;

		}

		void Rebuild()
		{
			//remove the previous ones
			Children.Clear();
			//create new ones
			if (Stops == null)
			{
				// A null list leaves the control empty, because the old children are already
				// cleared.
				return;
			}
			foreach (var stop in Stops)
			{
				// IndexOf returns the first match, so a stop object listed twice gets the same
				// index in both rows. Each loop iteration captures its own stopIndex.
				var stopIndex = Stops.IndexOf(stop);
				var newStop = new WayPointControl();
				newStop.WpType = WaypointStopType.MidStop;
				newStop.Waypoint = stop;
				newStop.EditStop = new Command(() => {
					// EditStop is read when the command runs, not when the row is built, so it
					// must be bound by the time the user taps.
					EditStop.Execute(stopIndex);
				});
				newStop.DeleteStop = new Command(() => {DeleteStop.Execute(stopIndex); });
				Children.Add(newStop);
			}
		}

		private static void StopsPropertyChanged(BindableObject sender, object oldValue, object newValue)
		{
			var self = (RouteEntryControl)sender;
			self.Rebuild();

		}

		public List<NewAdCarOfferWayPoint> Stops
		{
			get { return (List<NewAdCarOfferWayPoint>)GetValue(StopsProperty); }
			set { SetValue(StopsProperty, value); }
		}
		public Command EditStop
		{
			get { return (Command)GetValue(EditStopProperty); }
			set { SetValue(EditStopProperty, value); }
		}
		public Command DeleteStop
		{
			get { return (Command)GetValue(DeleteStopProperty); }
			set { SetValue(DeleteStopProperty, value); }
		}
	}
}
