/*
 * Adapts a HERE SDK search callback to two C# delegates: on success it turns the returned Java
 * list into a list holding only the AutoSuggestPlace items, and on any error other than None it
 * passes the code to the error callback instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Com.Here.Android.Mpa.Search;

using Java.Lang;

namespace Dallelin.Droid.HereSdkHelper
{
    class SearchRequestListener : Java.Lang.Object, IResultListener
    {
        Action<List<AutoSuggestPlace>> _NewPlaceItems;
        Action<ErrorCode> _errorCallback;



        public SearchRequestListener(Action<List<AutoSuggestPlace>> NewPlaceItems, Action<ErrorCode> errorCallback)
        {

            _NewPlaceItems = NewPlaceItems;
            _errorCallback = errorCallback;         
        }




        public void OnCompleted(Java.Lang.Object p0, ErrorCode error)
        {
            // On error, the result object is never read.
            if (error != ErrorCode.None)
            {
                _errorCallback(error);
                return;
            }

            var autosuggestResults = p0 as Android.Runtime.JavaList;
            var _CoordinateList = new List<Com.Here.Android.Mpa.Search.AutoSuggest>();

            for (int i = 0; i < autosuggestResults.Count; i++)
            {
                var val = autosuggestResults.Get(i);
                _CoordinateList.Add(val as Com.Here.Android.Mpa.Search.AutoSuggest);
            }

            // Items that were not AutoSuggest became null above; this type test drops them along
            // with non-place suggestions.
            var _NewPlaceItems_ = _CoordinateList.Where(dsc => dsc is AutoSuggestPlace)
                .Select(dsc => (dsc as AutoSuggestPlace));


            _NewPlaceItems(_NewPlaceItems_.ToList());
           
        }



    }
}
