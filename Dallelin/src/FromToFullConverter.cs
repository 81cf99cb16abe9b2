/*
 * One-way binding converter: an IFromToConvertable becomes GUIHelperTools' from-to text of the
 * full departure and arrival city names, and any other value, null included, becomes an empty
 * string.
 */
using System;

using System.Globalization;
using Xamarin.Forms;


namespace Dallelin
{
	/// <summary>
	/// Converts "from" "to" info of IFromToConvertable into country names
	/// </summary>
	public class FromToFullConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value is IFromToConvertable converable)
			{
				return GUIHelperTools.GetFromToString(converable.Departure.CityFull, converable.Arrival.CityFull);
			}
			return "";
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Throws on every call, so bindings using this converter cannot be two-way.
			throw new Exception("One-direction converter");
		}
	}
}
