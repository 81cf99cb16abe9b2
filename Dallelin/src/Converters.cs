/*
 * Two one-way value converters turn model values into display text for bindings. One maps a
 * boolean to a localized Driver or Passenger label, and the other shows a missing rating's
 * departure date. Converting back throws in both.
 */
using System;
using Xamarin.Forms;
using Vernacular;

namespace Dallelin
{
    
    public class IsDriverConverter : IValueConverter
    {
        public Object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a boxed bool, or the cast throws.
            return (bool)value ? (object)Catalog.GetString("Driver") : (object)Catalog.GetString("Passenger");
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            throw new Exception("One-direction converter");
        }
    }

    public class MissingRatingDateTimeConverter : IValueConverter
    {
        public Object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            MissingRating given = value as MissingRating;
            if (given == null)
                return "";
            
            // "d" is the short date pattern of the current culture, not the culture argument. A
            // null departure time gives an empty string, as does any value that is not a
            // MissingRating.
            return given.Departure.DateTime?.ToString("d") ?? "";
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            throw new Exception("One-direction converter!");
        }
    }
}
