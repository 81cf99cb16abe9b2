/*
 * Loads the passenger list for the passengers page and keeps a private cached copy. A successful
 * server load overwrites the cache. A failed load falls back to the cache, marks the data as
 * cached and clears the error text so no error is shown.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Common;
using Newtonsoft.Json;

namespace Dallelin
{
    public class MyPassengersPageData : BasePageData
    {
        public PassengerResultList ResultList;
    }

    public class MyPassengersPageLoader : BasePageLoader
    {
        public async override Task<IPageData> PrepareData()
        {
            var serverData = await PrepareServerData<MyPassengersPageData>(async () =>
            {
                var data = new MyPassengersPageData();
                data.ResultList = await AdManager.Instance.GetPassengers();
                return data;
            });

            // Set before the fallback so the page can tell that the list shown came from the cache
            // rather than from the server.
            serverData.CachedVersionLoaded = !serverData.OK;

            if (!serverData.OK)
            {
                serverData.ResultList = await LocalSettingsManager.LoadObjectFromPrivateCacheAsync<PassengerResultList>(LocalSettingsManager.PassengersFileName);
                serverData.ErrorMessage = ""; // hide error message
            }
            else
            {
                await LocalSettingsManager.SaveObjectToPrivateCacheFolderAsync(LocalSettingsManager.PassengersFileName, serverData.ResultList);
            }

            return serverData;
        }
    }
}
