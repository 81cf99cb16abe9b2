/*
 * Bridges the HERE SDK to the app's location types. HereLibInitializer creates the SDK's shared
 * native engine once with one of two credential pairs. It also hands out lazily created search and
 * routing engines and tears them all down. LocationPredictionFromHereSdk turns a Suggestion, Place
 * or Address into the app's location object, and FetchDetails resolves a suggestion's id into a
 * full Place through the search engine and a TaskCompletionSource. The listener classes adapt the
 * SDK's callback interfaces to one result delegate and one error delegate.
 */
using Com.Here.Sdk.Core;
using Com.Here.Sdk.Core.Engine;
using Com.Here.Sdk.Core.Errors;
using Com.Here.Sdk.Core.Threading;
using Com.Here.Sdk.Routing;
using Com.Here.Sdk.Search;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Dallelin.Droid.HereSdkHelper
{
    class HereLibInitializer
    {

        /// <summary>
        /// Created on first access and reused until DisposeHERESDK clears the field; after that,
        /// the next access makes a new one.
        /// </summary>
        private static SearchEngine _searchEngineInstance;
        public static SearchEngine SearchEngineInstance { get { if (_searchEngineInstance == null) { _searchEngineInstance = new SearchEngine(); } return _searchEngineInstance; } } // Use this instance for every search engine

        private static RoutingEngine _routingEngineInstance;
        public static RoutingEngine RoutingEngineInstance { get { if (_routingEngineInstance == null) { _routingEngineInstance = new RoutingEngine(); } return _routingEngineInstance; } } // Use this instance for every routing engine

        /// <summary>
        /// Returns true when the shared engine already exists or was just made. Returns false when
        /// creation threw InstantiationErrorException, which is logged with its error name.
        /// </summary>
        public static bool InitializeHERESDK()
        {
            // If alerady initialized do nothing
            if (SDKNativeEngine.SharedInstance == null)
            {
                // Get the main projects OLD Credentials or the newones
                SDKOptions options = App.UseOldHERECredentials ? new SDKOptions(RegionalSettings.Here4AccessKey_OLD, RegionalSettings.Here4AccessSecret_OLD) : new SDKOptions(RegionalSettings.Here4AccessKeyAndroid, RegionalSettings.Here4AccessSecretAndroid);

                // MainActivity.Instance is passed as the Android context, so it must exist by now.
                try {

                    // Might need context to init into the shared project
                    SDKNativeEngine.MakeSharedInstance(MainActivity.Instance, options);  // Init all HERE library modules and settings

                    return true;

                } catch (InstantiationErrorException e) {
                    Logger.Log(LogLevel.Warning, "Initialization of HERE SDK failed: " + e.Error.Name(), nameof(InitializeHERESDK));
                }

                return false;
            }
            else
            {
                // Engine already initialized
                return true;
            }
        }

        public static void DisposeHERESDK()
        {
            // The engines are dropped first so that later accesses build new ones instead of
            // returning the old ones.
            _searchEngineInstance = null;
            _routingEngineInstance = null;

            if (SDKNativeEngine.SharedInstance != null)
            {
                // Free HERE SDK resources before the application shuts down.
                SDKNativeEngine.SharedInstance.Dispose();
                // Clearing the shared instance lets InitializeHERESDK create a fresh one later.
                SDKNativeEngine.SharedInstance = null;
            }
        }

    }

    public class DroidHereLibPredictionWrapper : HereLibPredictionWrapper
    {
        /// <summary>
        /// Title fills the first two base arguments and empty strings fill the next two. Without a
        /// Place the type is null and latitude and longitude are 0.
        /// </summary>
        public DroidHereLibPredictionWrapper(Suggestion sug) : base(sug.Title, sug.Title, "", "", sug.Place?.PlaceType.ToString(), sug.Place != null ? sug.Place.GeoCoordinates.Latitude : 0, sug.Place != null ? sug.Place.GeoCoordinates.Longitude : 0) { }
    }

    public class LocationPredictionFromHereSdk : HereLibLocationOrPlaceBase
    {
        Suggestion _suggest;

        public LocationPredictionFromHereSdk(Address adr, GeoCoordinates coord)
        {
            // Address fields are copied into the shared wrapper; no suggestion is involved, so
            // FillFromAddress receives null for it.
            var _cw = new HereLibAdressWrapper(adr.CountryCode, adr.City, adr.District, adr.Street, adr.HouseNumOrName, adr.AddressText);

            FillFromAddress(null, _cw, coord.Latitude, coord.Longitude);
        }

        public LocationPredictionFromHereSdk(Suggestion suggest) // One thing that is provided by the prediction is Suggestion. However it does not contain details about the final Place object.
        {
            _suggest = suggest;
            DroidHereLibPredictionWrapper _suggestWrapper = new DroidHereLibPredictionWrapper(suggest);
            // Only the title is known here; the address and coordinates come later through
            // FetchDetails.
            FullDescription = _suggest.Title;
            FullDescriptionHtml = FullDescription;
            FillFromSuggestionOnly(_suggestWrapper);
        }

        /// <summary>
        /// Runs the suggestion-only constructor first, then fills in the place's address and
        /// coordinates.
        /// </summary>
        public LocationPredictionFromHereSdk(Suggestion suggest, Place place) : this(suggest)
        {
            _suggest = suggest;
            DroidHereLibPredictionWrapper _suggestWrapper = new DroidHereLibPredictionWrapper(suggest);
            Com.Here.Sdk.Search.Address _adr = place.Address;
            HereLibAdressWrapper _cw = new HereLibAdressWrapper(_adr.CountryCode, _adr.City, _adr.District, _adr.Street, _adr.HouseNumOrName, _adr.AddressText);

            FillFromAddress(_suggestWrapper, _cw, place.GeoCoordinates.Latitude, place.GeoCoordinates.Longitude);
        }

        /// <summary>
        /// The task ends with a new object built from the suggestion and the fetched Place on
        /// success. It ends with null on a search error or exception, and canceled when the
        /// callback delivers a null place.
        /// </summary>
        public override Task<ILocationOrPlace> FetchDetails()
        {
            var tcs = new TaskCompletionSource<ILocationOrPlace>();

            try
            {
                if (_suggest != null)
                {
                    var id = _suggest.Id;

                    // TrySetResult and TrySetCanceled return false instead of throwing if the task
                    // has already completed.
                    Action<Place> NewPlaceItem = (Place place) =>
                    {
                        if (place != null)
                        {
                            tcs.TrySetResult(new LocationPredictionFromHereSdk(_suggest, place));      // fill back from hardwired SDK data
                        }
                        else
                        {
                            tcs.TrySetCanceled();   // it should not happen, means, an empty place
                        }
                    };

                    PlaceIdQuery query = new PlaceIdQuery(id);
                    // Looks up the full place by the suggestion's id with LanguageCode.HuHu; a
                    // search error completes the task with null.
                    ITaskHandle taskHandle = HereLibInitializer.SearchEngineInstance.Search(query, LanguageCode.HuHu, new SearchDetailsRequestListener(NewPlaceItem, (SearchError err) => tcs.TrySetResult(null)));

                }
            }
            catch (System.Exception e)
            {
                // An exception while starting the query completes the task with null instead of
                // faulting it.
                tcs.TrySetResult(null);
                Logger.LogException(e);
            }
            return tcs.Task;
        }
    }

    // These listener classes called by SearchEngine class to deal with results / errors
    class SearchRequestListener : Java.Lang.Object, ISearchCallback
    {
        System.Action<List<Place>> _NewPlaceItems;
        System.Action<SearchError> _errorCallback;

        public SearchRequestListener(System.Action<List<Place>> NewPlaceItems, System.Action<SearchError> errorCallback)
        {
            _NewPlaceItems = NewPlaceItems;
            _errorCallback = errorCallback;
        }

        /// <summary>
        /// Exactly one delegate runs: the error delegate when searchError is set, otherwise the
        /// results copied into a new List.
        /// </summary>
        public void OnSearchCompleted(SearchError searchError, IList<Place> searchList)
        {
            if (searchError != null)
            {
                _errorCallback(searchError);
            }
            else
            {
                _NewPlaceItems(searchList.ToList());
            }
        }

    }

    class SearchDetailsRequestListener : Java.Lang.Object, IPlaceIdSearchCallback
    {
        System.Action<Place> _NewPlaceItems;
        System.Action<SearchError> _errorCallback;
        public SearchDetailsRequestListener(System.Action<Place> NewPlaceItem, System.Action<SearchError> errorCallback)
        {
            _NewPlaceItems = NewPlaceItem;
            _errorCallback = errorCallback;
        }

        /// <summary>
        /// Same split as SearchRequestListener but for a single place, and a missing delegate is
        /// skipped through null-conditional calls.
        /// </summary>
        public void OnPlaceIdSearchCompleted(SearchError err, Place resultingPlace)
        {
            if (err != null)
            {
                _errorCallback?.Invoke(err);
            }
            else
            {
                // Show the hardwired details for a location marker gathered by the search engine
                _NewPlaceItems?.Invoke(resultingPlace);
            }
        }
    }

    class SuggestionListener : Java.Lang.Object, ISuggestCallback
    {
        System.Action<List<Suggestion>> _NewPlaceItems;
        System.Action<SearchError> _errorCallback;

        public SuggestionListener(System.Action<List<Suggestion>> NewPlaceItems, System.Action<SearchError> errorCallback)
        {
            _NewPlaceItems = NewPlaceItems;
            _errorCallback = errorCallback;
        }

        /// <summary>
        /// Calls the error delegate on failure, otherwise passes the suggestions copied into a
        /// List.
        /// </summary>
        public void OnSuggestCompleted(SearchError searchError, IList<Suggestion> suggestions)
        {
            if (searchError != null)
            {
                _errorCallback(searchError);
            }
            else
            {
                _NewPlaceItems(suggestions.ToList());
            }
        }
    }

}
