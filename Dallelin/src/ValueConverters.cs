/*
 * Xamarin.Forms one-way value converters that turn offer objects, rating strings and user feature
 * flags into display text or booleans for bindings. Each Convert checks the runtime type of the
 * bound value and, where used, the binding parameter, and returns an empty string or false for
 * cases it does not handle. Every ConvertBack throws, so these converters only suit one-way
 * bindings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Vernacular;
using Xamarin.Forms;

namespace Dallelin
{
	public class DateTimeConverterFC : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is CarOfferTracked)
			{
				var coffer = value as CarOfferTracked;
				// For a tracked offer the Date slot shows a localized label and the Time slot
				// shows the distance; a null or any other parameter falls through to an empty
				// string.
				if (parameter != null && (DateTimeConvertType)(parameter) == DateTimeConvertType.Date)
				{
					return Catalog.GetString("My distance:");
				}
				else if (parameter != null && (DateTimeConvertType)(parameter) == DateTimeConvertType.Time)
				{
					return coffer.Distance;
				}
			}
			else if (value is CarOffer)
			{
				var dptDate = (value as CarOffer).Departure.DateTime;
				// A null parameter is treated as Full; the formats use the current thread culture,
				// not the culture argument.
				if (parameter == null || (DateTimeConvertType)(parameter) == DateTimeConvertType.Full)
				{
					return string.Format("{0:g}", dptDate);
				}
				else if ((DateTimeConvertType)(parameter) == DateTimeConvertType.Date)
				{
					return string.Format("{0:d}", dptDate);
				}
				else if ((DateTimeConvertType)(parameter) == DateTimeConvertType.Time)
				{
					return string.Format("{0:t}", dptDate);
				}
				else if ((DateTimeConvertType)(parameter) == DateTimeConvertType.ArrivalTime)
				{
					// ArrivalTime is the only case that reads Arrival instead of Departure.
					var arrDate = (value as CarOffer).Arrival.DateTime;
					return string.Format("{0:t}", arrDate);
				}
			}


			return "";
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new Exception("One-direction converter!");
		}
	}

	public class DriverRatingValidConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// A value that is not a string becomes null here, so the result is an empty string or
			// false.
			var val = value as string;

			// Without a parameter the converter returns display text; with any non-null parameter
			// it returns a boolean saying whether the rating is non-zero.
			if (parameter == null)
			{
				try
				{

					if (!string.IsNullOrEmpty(val))
					{
						// Zero is matched only in these three spellings, so "0.00" would still be
						// shown as a rating.
						if (val == "0" || val == "0.0" || val == "0,0")
						{
							return "";
						}
						
						return val;
					}
				}
				catch (Exception err)
				{
					var additional = new Dictionary<string, string>();
					additional.Add("header v1", val);
					CrashTracking.HandleCrashWithReport(err, additional);
				}

				return "";
			}
			else
			{
				try
				{
					if (!string.IsNullOrEmpty(val))
					{
						return !(val == "0" || val == "0.0" || val == "0,0");
					}
				}
				catch (Exception err)
				{
					var additional = new Dictionary<string, string>();
					additional.Add("header v2", val);
					CrashTracking.HandleCrashWithReport(err, additional);

				}

			}

			return false;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new Exception("One-direction converter!");
		}
	}

	public class FreePlacesAvailableConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			CarOffer coffer = value as CarOffer;
			// An offer with no driver user name is never reported as full; otherwise the result is
			// true only when FreePlaces is exactly 0.
			if (coffer != null && string.IsNullOrEmpty(coffer.DriverUserName))
			{
				return false;
			}

			return null != coffer && 0 == coffer.FreePlaces;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new Exception("One-direction converter!");
		}
	}

	public class DistanceConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is CarOfferTracked)
			{
				var coffer = value as CarOfferTracked;
				return Catalog.GetString("Distance: ") + coffer.Distance.ToString();
			}

			return "";
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new Exception("One-direction converter!");
		}
	}

	public class HasLargeSuperDriverBadgeConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The direct cast requires the bound value to be a UserFeature; the badge shows only
			// when the regional setting is on and the SUPERDRIVER flag is set.
			var uf = (UserFeature)value;
			return RegionalSettings.LargeUserBadge && uf.HasFlag (UserFeature.SUPERDRIVER);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new Exception("One-direction converter!");
		}
	}
}
