/*
 * Device identity bridge that reports the FCM token as the device ID and passes push-flag changes
 * with their registration id to FcmRegistrationHandler for storage.
 */
using Xamarin.Forms;
using Android.Gms.Common.Apis;
using Android.OS;
using Android.Runtime;
using Firebase.Iid;
using Android.Util;

using Plugin.CurrentActivity;
using Firebase.Messaging;
using AndroidX.AppCompat.App;

[assembly: Xamarin.Forms.Dependency(typeof(Dallelin.Droid.DeviceService))]
namespace Dallelin.Droid
{
    public class DeviceService : IDeviceInfo
    {
        public string GetDeviceID()
        {
            return FcmRegistrationHandler.GetFcmToken();
        }

        public void OnFlagsChanged(string regId, PushNotificationFlags newFlags)
        {
            FcmRegistrationHandler.StoreRegistrationData(newFlags, regId);
        }
    }
}
