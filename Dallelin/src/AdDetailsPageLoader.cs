/*
 * Builds the data for one ad's details page. It fetches the offer and the passenger list at the
 * same time inside PrepareServerData, then keeps only the passengers who appear on the offer's
 * route. Each kept passenger gets its departure and arrival waypoints from the offer. The
 * parameterless PrepareData always throws, so callers must pass an offer ID.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Dallelin
{
	public class AdDetailsPageData : BasePageData
	{
		public CarOfferWithDetails Offer;
		public List<Passenger> Passengers;
	}

	public class AdDetailsPageLoader : BasePageLoader
	{
		/// <summary>
		/// Always throws ArgumentException; use PrepareData(int) instead.
		/// </summary>
		public async override Task<IPageData> PrepareData()
		{
			await Common.TaskExtensions.DoNothing(); //forces async method, because we throw our own exception instead.
			throw new ArgumentException("This page has no parameterless PrepareData.");
		}

		public async Task<IPageData> PrepareData(int carofferid)
		{
			return await PrepareServerData(async () =>
			{
				AdDetailsPageData data = new AdDetailsPageData();
				var offerTask = AdManager.Instance.GetCarOfferDetails(carofferid);
				var passengersTask = AdManager.Instance.GetPassengers();
				// Both requests run in parallel, so reading .Result below does not block once
				// WhenAll has finished.
				await Task.WhenAll(offerTask, passengersTask);
				data.Offer = offerTask.Result;
				data.Passengers = FilterPassengers(data.Offer, passengersTask.Result.Data);
				return data;
			});
		}

		/// <summary>
		/// Walks the route in order and returns passengers in that same order; an empty route gives
		/// an empty list. The matched Passenger objects from allPassengerData are changed in place.
		/// Any route entry without a match throws, which aborts the whole page load.
		/// </summary>
		static List<Passenger> FilterPassengers(CarOfferWithDetails offer, List<Passenger> allPassengerData)
		{
			List<Passenger> passengers = new List<Passenger>();
			foreach (PassengerOnRoute item in offer.Passengers.Route.List)
			{
				// A passenger matches on user name, offer creation date and offer group ID; if
				// several match, Find returns the first.
				Passenger ps = allPassengerData.Find(p => p.Name == item.UserName && p.CarOfferCreatedDate == offer.CreatedDate && p.CarOfferGroupID == offer.GroupID);
				if (ps != null)
				{
					ps.Departure = offer.FindWaypoint(item.DepartureStopID);
					ps.Arrival = offer.FindWaypoint(item.ArrivalStopID);
					if (ps.Arrival == null || ps.Departure == null)
					{
						throw new ArgumentException(Vernacular.Catalog.GetString("Passenger list mismatch! Please try again."));
					}
					passengers.Add(ps);
				}
				else
				{
					throw new ArgumentException(Vernacular.Catalog.GetString("Passenger list mismatch! Please try again."));
				}
			}

			return passengers;
		}
	}
}
