using System;
using System.Threading.Tasks;

using Com.Here.Android.Mpa.Common;
using Com.Here.Android.Mpa.Search;

namespace Dallelin.Droid.HereSdkHelper
{
    /// <summary>
    /// A place from the HERE library: either a suggestion (text and position only) or an address found for a
    /// position. FetchDetails turns a suggestion into a full place by looking up the address at its position.
    /// </summary>
    public class LocationPredictionFromHereSdk : HereLibLocationOrPlaceBase
    {
        AutoSuggestPlace _suggest;

        public LocationPredictionFromHereSdk(AutoSuggestPlace suggest)
        {
            _suggest = suggest;
            FillFromSuggestionOnly(Wrap(suggest));
        }

        public LocationPredictionFromHereSdk(Address adr, GeoCoordinate coord) : this(null, adr, coord)
        {
        }

        LocationPredictionFromHereSdk(AutoSuggestPlace suggest, Address adr, GeoCoordinate coord)
        {
            var _cw = new HereLibAdressWrapper(adr.CountryCode, adr.City, adr.District, adr.Street, adr.HouseNumber, adr.Text);
            FillFromAddress(suggest != null ? Wrap(suggest) : null, _cw, coord.Latitude, coord.Longitude);
        }

        static HereLibPredictionWrapper Wrap(AutoSuggestPlace suggest)
        {
            return new HereLibPredictionWrapper(suggest.Title, suggest.HighlightedTitle, suggest.Vicinity, suggest.HighlightedVicinity,
                suggest.Category, suggest.Position.Latitude, suggest.Position.Longitude);
        }

        /// <summary>
        /// Ends with the detailed place, or with null when there is nothing to look up, the lookup fails or no
        /// address is found; callers then keep the suggestion.
        /// </summary>
        public override Task<ILocationOrPlace> FetchDetails()
        {
            var tcs = new TaskCompletionSource<ILocationOrPlace>();
            try
            {
                if (_suggest == null)
                {
                    tcs.TrySetResult(null);
                    return tcs.Task;
                }

                var position = _suggest.Position;
                var errorcode = new ReverseGeocodeRequest(position).Execute(new ReverseGeocoderListener(
                    (adr) => tcs.TrySetResult(adr != null ? new LocationPredictionFromHereSdk(_suggest, adr, position) : null),
                    (err) => tcs.TrySetResult(null)));
                if (errorcode != ErrorCode.None)
                {
                    tcs.TrySetResult(null);
                }
            }
            catch (Exception e)
            {
                Logger.LogException(e);
                tcs.TrySetResult(null);
            }
            return tcs.Task;
        }
    }
}
