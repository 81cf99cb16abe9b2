/*
 * Opens the system dialer with a tel: URI for the number through the main activity, without
 * placing the call, and reports whether the device has telephony. ShowDialer returns true whenever
 * StartActivity does not throw.
 */
using Android.Content;
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Net;
using Android.Provider;
using Dallelin;

namespace Dallelin.Droid
{
    public class PhoneService : IPhoneDialer
    {
        public bool ShowDialer(string number)
        {
            Android.Net.Uri uri = Android.Net.Uri.Parse(string.Format("tel:{0}", number));
            Intent intent = new Intent(Intent.ActionView, uri);
            MainActivity context = MainActivity.Instance;

            context.StartActivity(intent);
            return true;
        }

        public bool SupportsPhoneCall()
        {
            return Application.Context.PackageManager.HasSystemFeature(PackageManager.FeatureTelephony);
        }

    }
}
