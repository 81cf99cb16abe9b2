/*
 * Wraps a CarOfferWayPoint for a list cell: the second line shows the address when there is one,
 * with the country moved to the third line, and CityAndDistrict appends any district to the city
 * followed by a dot.
 */
using System;

namespace Dallelin
{
	public class ItineraryWayPoint:IContentText
	{
		public ItineraryWayPoint(CarOfferWayPoint wp)
		{
			WayPoint = wp;
			if (string.IsNullOrEmpty(WayPoint.Address))
			{
				CellLeft2 = WayPoint.CountryName;
			}
			else
			{
				CellLeft2 = WayPoint.Address;
				CellLeft3 = WayPoint.CountryName;
			}
		}

		public CarOfferWayPoint WayPoint { get;set;}
		public ItineraryWaypointType Type{ get;set;}

		public string CityAndDistrict
		{
			get
			{
				if (!string.IsNullOrEmpty(WayPoint.District))
				{
					return string.Format("{0} {1}.", WayPoint.City, WayPoint.District);
				}
				return WayPoint.City;
			}
		}
		public string CellLeft2 {get;set;}

		public string CellLeft3 { get; set; }
	}
}
