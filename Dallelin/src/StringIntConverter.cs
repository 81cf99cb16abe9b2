using System;
using System.Globalization;
using Xamarin.Forms;

namespace Dallelin
{    
    /// <summary>
    /// String int converter.
    /// </summary>
    public class StringIntConverter : IValueConverter
    {
        #region IValueConverter implementation

        /// <summary>
        /// Converts an integer to a string
        /// </summary>
        /// <returns>The result of the conversion.</returns>
        /// <param name="value">The int value.</param>
        /// <param name="targetType">typeof(string)</param>
        /// <param name="parameter">n/a</param>
        /// <param name="culture">n/a</param>
        public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (targetType == typeof(string) && value is int)
            {
                // Zero is shown as an empty field. ConvertBack turns empty back into 0, so the
                // round trip holds.
                if ((int)value == 0)
                {
                    return "";
                }
                return System.Convert.ToString ((int)value);
            }
            else
            {
                // A non-int value or a target other than string also shows as empty.
                return "";
            }
        }

        /// <summary>
        /// Converts back a string to an int
        /// </summary>
        /// <returns>The integer value.</returns>
        /// <param name="value">The string.</param>
        /// <param name="targetType">targetType must be typeof(int).</param>
        /// <param name="parameter">n/a</param>
        /// <param name="culture">n/a</param>
        public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (targetType == typeof(int) && value is string)
            {
                if (string.IsNullOrEmpty ((string)value))
                {
                    return 0;
                }
                try
                {
                    // Parsing uses the current culture. A format or overflow error is caught and
                    // yields 0 instead of failing the binding.
                    return System.Convert.ToInt32 ((string)value);
                }
                catch (Exception)
                {
                    return 0;
                }

            }
            else
            {
                // Only string-to-int back-conversion is supported. Any other target type throws.
                throw new InvalidOperationException (string.Format ("Unhandled back-conversion type: {0} -> {1}", targetType, value.GetType ()));
            }
        }
        #endregion

    }
}
