/*
 * One-way binding converter that formats a DateTime as a culture-specific string, choosing general
 * date and time, short date or short time from the DateTimeConvertType passed as the converter
 * parameter.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Dallelin
{
    public class DateTimeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            
            // A missing parameter falls back to date and time; any enum value outside the three
            // handled ones reaches the throw below.
            if (parameter == null || (DateTimeConvertType)parameter == DateTimeConvertType.DateAndTime)
            {
                return String.Format("{0:g}", (DateTime)value);
            }
            else if ((DateTimeConvertType)parameter == DateTimeConvertType.Date)
            {
                return String.Format("{0:d}", (DateTime)value);
            }
            else if ((DateTimeConvertType)parameter == DateTimeConvertType.Time)
            {
                return String.Format("{0:t}", (DateTime)value);
            }

            throw new Exception("unsupported!");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new Exception("One-direction converter!");
        }
    }
}
