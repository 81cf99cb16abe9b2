/*
 * Converts an int price to display text and back for Xamarin.Forms bindings, mapping the invalid
 * value to empty text and empty or unparsable text back to it.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
namespace Dallelin
{
	public class FeeMatrixPriceConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var p = (int)value;
			if (p == FeeMatrixIntType.InvalidValue)
			{
				return "";
			}
		    return System.Convert.ToString(p);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var v = value as string;
		    if (v != "" && float.TryParse(v, out var price))
			{
				// The cast truncates toward zero, so "12.7" yields 12.
				return (int)price;
			}
			return FeeMatrixIntType.InvalidValue;
		}
	}
}
