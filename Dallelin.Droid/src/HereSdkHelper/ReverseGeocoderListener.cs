using System;

using Com.Here.Android.Mpa.Search;

namespace Dallelin.Droid.HereSdkHelper
{
    /// <summary>
    /// Receives the result of a HERE reverse geocoding request and forwards either the error code or the address
    /// to the callbacks given at construction.
    /// </summary>
    class ReverseGeocoderListener : Java.Lang.Object, IResultListener
    {
        Action<Address> _addressCallback;
        Action<ErrorCode> _errorCallback;

        public ReverseGeocoderListener(Action<Address> addressCallback, Action<ErrorCode> errorCallback)
        {
            _addressCallback = addressCallback;
            _errorCallback = errorCallback;
        }

        public void OnCompleted(Java.Lang.Object p0, ErrorCode error)
        {
            if (error != ErrorCode.None)
            {
                _errorCallback(error);
                return;
            }

            _addressCallback(p0 as Address);
        }
    }
}
