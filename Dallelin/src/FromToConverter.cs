/*
 * Turns a bound IFromToConvertable into a route text built from its departure and arrival cities,
 * for one-way binding only.
 */
using System;
using Xamarin.Forms;
using System.Globalization;

namespace Dallelin
{
    /// <summary>
    /// Converts an IFromToConvertable to its departure and arrival text.
    /// </summary>
    public class FromToConverter: IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null or other value types yield an empty string rather than an exception.
            IFromToConvertable owner = value as IFromToConvertable;
            if (owner != null)
            {
                return GUIHelperTools.GetFromToString(owner.Departure.City, owner.Arrival.City);
            }
            return "";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any write-back attempt throws, so bindings using this converter must stay one-way.
            throw new Exception("One-direction converter");
        }
    }
}
