/*
 * Builds the data for a page that shows one stacked car offer. The loader fetches that offer's
 * details for a route from the ad manager. It then packs them with the caller's driver name, offer
 * id, list position and full offer list. Only the overload that takes parameters produces data;
 * the parameterless override always throws.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Common;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Dallelin
{
    public class StackedCarOfferSelectorPageData : BasePageData
    {
        public StackedCarOfferDetails Details;
        public string DriverUserName;
        public int CarOfferId;
        /// <summary>
        /// Position of this offer within AllOffers, passed through unchanged from the caller.
        /// </summary>
        public int CurrentIndexOfCarofferInList;
        public List<CarOfferStacked> AllOffers;
    }

    public class StackedCarOfferSelectorPageLoader : BasePageLoader
    {
        public async override Task<IPageData> PrepareData()
        {
            await Common.TaskExtensions.DoNothing();
            // Callers must use the overload that takes an offer id and a route.
            throw new ArgumentException("This page has no parameterless PrepareData.");
        }

        public async Task<IPageData> PrepareData(int carofferid, string fromCity, string toCity, string driverUserName, int currentIndex, List<CarOfferStacked> allOffers)
        {
            // The fetch and assembly run inside a lambda handed to PrepareServerData.
            return await PrepareServerData(async () =>
            {
                var data = new StackedCarOfferSelectorPageData();
                var cars = await AdManager.Instance.GetStackedCarOfferDetails(carofferid, fromCity, toCity);
                data.Details = cars;
                data.CarOfferId = carofferid;
                data.CurrentIndexOfCarofferInList = currentIndex;
                data.AllOffers = allOffers;
                data.DriverUserName = driverUserName;
                return data;
            });
        }
    }
}
