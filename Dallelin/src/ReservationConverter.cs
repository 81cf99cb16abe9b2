/*
 * One-way converter that shows a localized "Set" for any non-empty string and a meeting-place
 * prompt otherwise, including null or non-string values.
 */
using System;
using System.Globalization;
using Vernacular;
using Xamarin.Forms;

namespace Dallelin
{
    public class ReservationConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string text = value as string;

            if (!String.IsNullOrEmpty(text))
            {
                return Catalog.GetString("Set");
            }
            else
            {
                return Catalog.GetString("Enter meeting place");
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A two-way binding that writes back through this converter throws.
            throw new Exception("One-direction converter");
        }
    }
}
