using System;
using System.Globalization;
using Xamarin.Forms;

namespace Dallelin
{
	/// <summary>
	/// True for a string with at least one character; null, empty and non-string values give
	/// false. Used for IsVisible.
	/// </summary>
	public class StringNotEmptyConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return !string.IsNullOrEmpty(value as string);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new Exception("One-direction converter");
		}
	}

	/// <summary>
	/// True for an int other than 0; anything that is not an int gives false.
	/// </summary>
	public class IntNotZeroConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return value is int && (int)value != 0;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new Exception("One-direction converter");
		}
	}

	/// <summary>
	/// True for the int 0; anything that is not an int gives false.
	/// </summary>
	public class IntIsZeroConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return value is int && (int)value == 0;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new Exception("One-direction converter");
		}
	}

	/// <summary>
	/// Binds "." of a reservation or passenger: the number of booked seats, or "Packet" for a
	/// packet delivery.
	/// </summary>
	public class ReservationCountConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var reservation = value as IReservationCountConvertable;
			if (reservation == null)
				return "";

			if (reservation.IsPacket)
				return Catalog.GetString("Packet");

			return string.Format(Catalog.GetString("{0} seat(s)"), reservation.ReservationCount);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new Exception("One-direction converter");
		}
	}
}
