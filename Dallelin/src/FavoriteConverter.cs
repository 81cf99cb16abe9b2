 using System;
 using System.Globalization;
 using Xamarin.Forms;
 
 namespace Dallelin
 {
 
 	  /// <summary>
 	  /// One-way converter for BasicSearch values; the FavoriteConvert parameter picks which field
 	  /// to format, and any other parameter throws.
 	  /// </summary>
 	  public class FavoriteConverter : IValueConverter
 	  {
 		    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
 		    {
 			      // The name label binds the template's Name, a string, so this mode is tested before
 			      // the value is taken as a BasicSearch.
 			      if ((FavoriteConvert)parameter == FavoriteConvert.NameVisible)
 			      {
 				        return !string.IsNullOrWhiteSpace(value as string);
 			      }
 
 			      var search = value as BasicSearch;
 			      // A null or non-BasicSearch value gives an empty string for every other mode.
 			      if (search == null) return "";
 
 			      if ((FavoriteConvert)parameter == FavoriteConvert.FromTo)
 			      {
 				        return GUIHelperTools.GetFromToFormattedString(search.From, search.To);
 			      }
 
 			      if ((FavoriteConvert)parameter == FavoriteConvert.MaxFare)
 			      {
 				        // Zero counts as unset and shows as "-", so a real zero fare cannot be
 				        // shown.
 				        if (search.MaxFare == 0) return "-";
 				        return string.Format("{0}", search.MaxFare);
 			      }
 
 			      if ((FavoriteConvert)parameter == FavoriteConvert.MinSeats)
 			      {
 				        if (search.MinFreeSpaces == 0) return "-";
 				        return string.Format("{0}", search.MinFreeSpaces);
 			      }
 
 			      if ((FavoriteConvert)parameter == FavoriteConvert.DriverName)
 			      {
 				        if (!string.IsNullOrEmpty(search.DriverName)) return search.DriverName;
 				        return "-";
 			      }
 
 			      if ((FavoriteConvert)parameter == FavoriteConvert.FromToHours)
 			      {
 				        // When no hour range is set, the whole day is shown as 0 – 24.
 				        if (!search.IsFromToFilled) return "0 – 24";
 				        return string.Format("{0} – {1}", search.FromHour, search.ToHour);
 			      }
 			      throw new Exception("Invalid conversion attempted!");
 		    } // Convert
 
 		    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
 		    {
 			      // Bindings using this converter must be one-way.
 			      throw new Exception("One-direction-converter");
 		    } // ConvertBack
 
 	  } // FavoriteConverter
 
 }
