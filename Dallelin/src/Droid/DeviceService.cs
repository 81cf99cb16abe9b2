/*
 * Bridges device identity and push settings to the FCM registration handler. The device id is the
 * current FCM token, and changed flags are stored together with their registration id.
 */
namespace Dallelin.Droid
{
    using Android.Content;

    using Android.OS;

    using Android.Provider;

    using Dallelin.Server;

    public class DeviceService  : IDeviceInfo      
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
