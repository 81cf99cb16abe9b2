/*
 * Phone bridge that opens the system dialer with a tel: URI through an ACTION_VIEW intent from the
 * main activity, without placing the call. It reports call support from the device's telephony
 * feature.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Text;
using Android.Telecom;
using Android.Widget;
using System;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(Dallelin.Droid.PhoneService))]
namespace Dallelin.Droid
{
    public class PhoneService : IPhoneDialer
    {
        public bool ShowDialer(string number)
        {
            // The number is put into the tel: URI as given; for example, "123" becomes "tel:123".
            var uri = Android.Net.Uri.Parse(String.Format("tel:{0}", number));

            Intent intent = new Intent(Intent.ActionView, uri);

            MainActivity.Instance.StartActivity(intent);
            // Returns true once the intent is started, whatever the user does in the dialer.
            return true;
        }

        public bool SupportsPhoneCall()
        {
            return Android.App.Application.Context.PackageManager.HasSystemFeature("android.hardware.telephony");
        }
    }
}
