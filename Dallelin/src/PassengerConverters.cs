using System;
using System.Globalization;
using Xamarin.Forms;

namespace Dallelin
{
	/// <summary>
	/// The passenger's login name in brackets, shown after the whole name.
	/// </summary>
	public class PassengerUserNameConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var name = value as string;
			return string.IsNullOrEmpty(name) ? "" : "(" + name + ")";
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new Exception("One-direction converter");
		}
	}

	/// <summary>
	/// True when the passenger's score text holds a rating; empty and zero ("0", "0.0", "0,0")
	/// mean not rated yet, as in DriverRatingValidConverter.
	/// </summary>
	public class PassengerRatingValidConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var val = value as string;
			return !string.IsNullOrEmpty(val) && !(val == "0" || val == "0.0" || val == "0,0");
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new Exception("One-direction converter");
		}
	}

	/// <summary>
	/// The agreed meeting place, or the prompt to enter one while it is empty.
	/// </summary>
	public class PassengerMeetingPlaceStringConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var place = value as string;
			return string.IsNullOrEmpty(place) ? Catalog.GetString("Enter meeting place") : place;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new Exception("One-direction converter");
		}
	}

	/// <summary>
	/// Normal text colour for a set meeting place; the prompt for an empty one is blue like a
	/// link.
	/// </summary>
	public class PassengerMeetingPlaceColorConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return string.IsNullOrEmpty(value as string) ? StyleGuide.DefaultBlueColor : StyleGuide.DefaultFontColor;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new Exception("One-direction converter");
		}
	}
}
