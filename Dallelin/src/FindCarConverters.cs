using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;

namespace Dallelin
{
	/// <summary>
	/// Height of a result row: the full offer cell (see FindCarResultPage.LoadDataTemplate), or a
	/// row just high enough for the "Create alert" button.
	/// </summary>
	public class RowHeightConverterFC : IValueConverter
	{
		public const double OfferRowHeight = 140;

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var offer = value as CarOffer;
			if (offer != null && offer.NewAlertButtonOnly)
				return StyleGuide.ButtonHeight + 40;

			return OfferRowHeight;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new Exception("One-direction converter");
		}
	}

	/// <summary>
	/// One part of a (stacked) result offer, chosen by the CarOfferStackedConvertType parameter.
	/// A stacked offer that can be boarded or left at several stops shows the first city and the
	/// number of the others, e.g. "Győr (+2)".
	/// </summary>
	public class CarOfferStackedConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var offer = value as CarOffer;
			if (offer == null || !(parameter is CarOfferStackedConvertType))
				return "";

			var stacked = offer as CarOfferStacked;
			switch ((CarOfferStackedConvertType)parameter)
			{
				case CarOfferStackedConvertType.Departure:
					return CityWithOthers(offer.Departure, stacked?.DepartureList);
				case CarOfferStackedConvertType.Arrival:
					return CityWithOthers(offer.Arrival, stacked?.ArrivalList);
				case CarOfferStackedConvertType.DepartureTime:
					return string.Format("{0:t}", offer.Departure?.DateTime);
				case CarOfferStackedConvertType.ArrivalTime:
					return string.Format("{0:t}", offer.Arrival?.DateTime);
			}
			return "";
		}

		static string CityWithOthers(CarOfferWayPoint waypoint, List<CarOfferWayPoint> alternatives)
		{
			var city = waypoint?.City ?? "";
			if (alternatives != null && alternatives.Count > 1)
				city += " (+" + (alternatives.Count - 1) + ")";
			return city;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new Exception("One-direction converter");
		}
	}

	/// <summary>
	/// The free seats of an offer or vehicle as text.
	/// </summary>
	public class FreeSpacesConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var spaces = value as IFreeSpaceConvertable;
			return spaces == null ? "" : GUIHelperTools.GetFreeSpacesString(spaces.FreePlaces);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new Exception("One-direction converter");
		}
	}

	/// <summary>
	/// The short form for the narrow seat column of the result list, e.g. "3 free".
	/// </summary>
	public class FreeSpacesShortConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var spaces = value as IFreeSpaceConvertable;
			return spaces == null ? "" : string.Format(Catalog.GetString("{0} free"), spaces.FreePlaces);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new Exception("One-direction converter");
		}
	}

	/// <summary>
	/// The distance label is shown only for tracked offers, which are the only ones with a
	/// distance (see DistanceConverter).
	/// </summary>
	public class DistanceVisibleConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return value is CarOfferTracked;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new Exception("One-direction converter");
		}
	}
}
