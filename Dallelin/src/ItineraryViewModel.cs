/*
 * Builds the itinerary view of a car offer: Load walks departure, stops and arrival in order and
 * tags each waypoint by its place relative to the requested from-to segment, then the constructor
 * picks the cities to display.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;
using Common;

namespace Dallelin
{
    public class ItineraryViewModel : BaseViewModel
    {
		public ItineraryViewModel(CarOfferWithDetails offer, string fromCity, string toCity)
		{
			WayPoints = new SmartCollection<ItineraryWayPoint>();
			OnPropertyChanged("WayPoints");
			Load(offer);

			// Load always adds departure and arrival, so WayPoints holds at least two entries and
			// both indexes exist; a null or empty argument falls back to the first or last
			// waypoint's city.
			FromCity = string.IsNullOrEmpty(fromCity) ? WayPoints[0].WayPoint.City : fromCity;
			ToCity = string.IsNullOrEmpty(toCity) ? WayPoints[WayPoints.Count - 1].WayPoint.City : toCity;
			OnPropertyChanged("FromCity");
			OnPropertyChanged("ToCity");
		}

		private void Load(CarOfferWithDetails offer)
		{
			var list = new List<ItineraryWayPoint>();

			// type carries over from one waypoint to the next and changes only at the requested
			// from and to IDs. Example: departure A, stops B and C, arrival D, request B to C
			// gives A NotIncluded, B StartStop, C StartStop, D NotIncluded.
			ItineraryWaypointType type = ItineraryWaypointType.NotIncluded;
			bool fromIsInserted = offer.RequestedStops.FromID == offer.Departure.ID;
			if (fromIsInserted)
			{
				type = ItineraryWaypointType.StartStop;
			}
			list.Add(new ItineraryWayPoint(offer.Departure) { Type = type });
			if(fromIsInserted)
			{
				type = ItineraryWaypointType.InnerStop;
			}
			
			if (offer.Stops != null)
			{
				foreach (var wp in offer.Stops)
				{
					bool isFrom = offer.RequestedStops.FromID == wp.ID;
					bool isTo = offer.RequestedStops.ToID == wp.ID;
					if (isFrom)
					{
						type = ItineraryWaypointType.StartStop;
					}
					else
					{
						if (isTo)
						{
							type = ItineraryWaypointType.StartStop;
						}
					}

					list.Add(new ItineraryWayPoint(wp) { Type = type });
					if (isFrom)
					{
						type = ItineraryWaypointType.InnerStop;
					}
					else
					{
						if (isTo)
						{
							type = ItineraryWaypointType.NotIncluded;
						}
					}
				}
			}

			bool toIsInserted = offer.RequestedStops.ToID == offer.Arrival.ID;
			if (toIsInserted)
			{
				type = ItineraryWaypointType.StartStop;
			}
			list.Add(new ItineraryWayPoint(offer.Arrival) { Type = type });

			WayPoints.Reset(list);
		}

		public string FromCity { get; set; }
		public string ToCity { get; set; }

		public SmartCollection<ItineraryWayPoint> WayPoints { get; set; }

	}
}
