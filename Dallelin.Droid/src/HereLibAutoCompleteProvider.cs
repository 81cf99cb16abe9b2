/*
 * Gives address suggestions, and optionally place suggestions, for a typed query by sending a HERE
 * SDK text auto-suggestion request limited to a regional bounding box. GetAutoComplete puts a
 * timeout around the whole lookup. GetAutoComplete2 first makes sure the SDK is initialized, and
 * the last method turns the SDK's listener callbacks into a Task through a TaskCompletionSource. A
 * suggestion is kept only if its position lies inside the same bounding box and its category and
 * title pass HereLibHelperTools.IsCategoryOk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Com.Here.Android.Mpa.Common;
using Com.Here.Android.Mpa.Search;
using Java.Util;
using Dallelin.Droid.HereSdkHelper;
using Xamarin.Essentials;
using Xamarin.Forms;
using Common;

[assembly: Xamarin.Forms.Dependency(typeof(Dallelin.Droid.HereLibAutoCompleteProvider))]
namespace Dallelin.Droid
{
    public class HereLibAutoCompleteProvider : IAutoComplete
    {
        /// <summary>
        /// Timeout in milliseconds passed to AwaitWithTimeout for each autocomplete lookup.
        /// </summary>
        readonly int timeout = 5000;

        public HereLibAutoCompleteProvider()
        {
        }


        public async Task<List<ILocationOrPlace>> GetAutoComplete(string query, int maxResultCount)
        {
            return await GetAutoComplete2(query, maxResultCount).AwaitWithTimeout(timeout);
        }
        public bool ShowAutoComplete(Country country, Action<bool, ILocationOrPlace> callback)
        {
            throw new NotImplementedException("no sdk picker");
        }

        async Task<List<ILocationOrPlace>> GetAutoComplete2(string query, int maxResultCount)
        {
            if (await HereLibInitializer.InitHereLibIfNecessary())
            {
                // Whether points of interest are included comes from RegionalSettings, not from
                // the caller.
                return await GetAutoCompletePredictionFromHereLib(query, maxResultCount, RegionalSettings.IncludePOISInAutoComplete);
            }

            // Reached when initialization reports false, so callers must handle a null list as
            // well as a filled one.
            return null;

        }

        /// <summary>
        /// Applies the request's viewport again as a hard filter: a suggestion whose position falls
        /// outside the box is dropped even if the SDK returned it.
        /// </summary>
        static bool IsOkFilter(GeoBoundingBox box, AutoSuggestPlace place)
        {
            return box.Contains(place.Position) && HereLibHelperTools.IsCategoryOk(place.Category, place.Title);
        }

        Task<List<ILocationOrPlace>> GetAutoCompletePredictionFromHereLib(string query, int maxResultCount, bool includePOIs)
        {
            try
            {
                var taskcomp = new TaskCompletionSource<List<ILocationOrPlace>>();

                var txtRequest = new TextAutoSuggestionRequest(query);
                // Address suggestions are always requested, and Place is added only when
                // includePOIs is true.
                var filter = includePOIs
                    ? EnumSet.Of(TextAutoSuggestionRequest.AutoSuggestFilterType.Address, TextAutoSuggestionRequest.AutoSuggestFilterType.Place)
                    : EnumSet.Of(TextAutoSuggestionRequest.AutoSuggestFilterType.Address);


                var request = txtRequest.SetFilters(filter);
                // The box runs from the minimum latitude and longitude corner to the maximum
                // corner in RegionalSettings, and the same object serves as the request viewport
                // and as the result filter.
                var boundingbox = new GeoBoundingBox(
                    new GeoCoordinate(RegionalSettings.MapsAutoCompleteBoundingBoxMinLat, RegionalSettings.MapsAutoCompleteBoundingBoxMinLong),
                    new GeoCoordinate(RegionalSettings.MapsAutoCompleteBoundingBoxMaxLat, RegionalSettings.MapsAutoCompleteBoundingBoxMaxLong));

                // The collection size caps how many suggestions are asked for, and the filter can
                // then leave fewer, for example 5 requested and 2 kept.
                var req = request
                    .SetMapViewport(boundingbox)
                    .SetCollectionSize(maxResultCount);


                //Send the search request

                Action<List<AutoSuggestPlace>> success = (placeLinks) =>
                {
                    // A null list cancels the task instead of giving an empty list, so an awaiting
                    // caller gets a TaskCanceledException rather than no results.
                    if (placeLinks != null)
                    {
                        var result = placeLinks
                            .Where(p => IsOkFilter(boundingbox, p))
                            .Select(pl => new LocationPredictionFromHereSdk(pl));

                        taskcomp.SetResult(result.Select(x => (ILocationOrPlace)x).ToList());
                    }
                    else
                    {
                        taskcomp.SetCanceled(); ;
                    }
                };

                // Any SDK error reported through the listener is logged and turns into a cancelled
                // task.
                Action<ErrorCode> error = (err) =>
                {
                    var msg = "Error while resting here sdk " + err;
                    Logger.Log(LogLevel.Error, msg);
                    taskcomp.SetCanceled();
                };

                var errorcode = req.Execute(new SearchRequestListener(success, error));
                // A non-None code from Execute means the request failed to start, and the task is
                // cancelled at once.
                if (errorcode != ErrorCode.None)
                {
                    var msg = "Error while resting here sdk " + errorcode;
                    UIServices.Logger.Log(msg);
                    taskcomp.SetCanceled();
                }

                // Returned before the request finishes; it completes only when one of the
                // callbacks or the error check above sets a result or cancels it.
                return taskcomp.Task;

            }
            catch (Exception e)
            {
                UIServices.Logger.LogException(e);
            }

            // Reached only after an exception; null is returned in place of a Task.
            return null;
        }
    }
}
