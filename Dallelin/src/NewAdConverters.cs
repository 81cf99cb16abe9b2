using System;
using System.Globalization;
using Xamarin.Forms;

namespace Dallelin
{
	/// <summary>
	/// Text of the new ad's departure or arrival (parameter NewAdConverterTypes): the stop as
	/// WayPointControl shows it, or the prompt to select one while it is not set.
	/// </summary>
	public class NewAdConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var waypoint = value as NewAdCarOfferWayPoint;
			if (waypoint != null)
				return GUIHelperTools.GetStopDisplayString(waypoint);

			if (Equals(parameter, NewAdConverterTypes.Arrival))
				return Catalog.GetString("Select arrival");
			return Catalog.GetString("Select departure");
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new Exception("One-direction converter");
		}
	}

	/// <summary>
	/// Between the int FreePlaces of the new ad and the picker's items, which are the seat
	/// numbers as text ("1", "2", ...).
	/// </summary>
	public class NewAdFreePlacesConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return value is int ? ((int)value).ToString() : null;
		}

		/// <summary>
		/// No selection, or an item that is not a number, gives 0.
		/// </summary>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			int places;
			return int.TryParse(value as string, out places) ? places : 0;
		}
	}
}
