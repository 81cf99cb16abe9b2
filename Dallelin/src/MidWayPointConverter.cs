/*
 * Gives true only when the bound value is a CarOfferWayPoint with a non-empty Address. Binding
 * back throws.
 */
using System;
using Xamarin.Forms;

namespace Dallelin
{
	public class MidWayPointConverter:IValueConverter
	{
		public MidWayPointConverter() { }

		#region IValueConverter implementation

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Null or any other type also gives false.
			var cowp = value as CarOfferWayPoint;
			if (cowp != null)
				return !string.IsNullOrEmpty(cowp.Address);
			else
				return false;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new Exception("One-direction converter");
		}

		#endregion
	}
}
