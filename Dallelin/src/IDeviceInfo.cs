/*
 * Supplies a device identifier and receives push-flag changes.
 */
namespace Dallelin {
    using System;

    public interface IDeviceInfo {
        String GetDeviceID();
        void OnFlagsChanged(String regId, PushNotificationFlags newFlags);
    }
}
