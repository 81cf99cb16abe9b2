/*
 * Reads a dimension attribute from the context's theme and returns it in device-independent units,
 * or -1 when the theme does not resolve the attribute.
 */
using Android.Content;
using Android.Util;
using Xamarin.Forms.Platform.Android;

namespace Dallelin.Droid{


    public static class XXext
    {
        internal static double GetThemeAttributeDp(this Context self, int resource)
        {
            using (var value = new TypedValue())
            {
                if (!self.Theme.ResolveAttribute(resource, value, true))
                    return -1;

                // For example, a 48dp value at density 2.0 gives 96 pixels here, and FromPixels
                // converts that back to 48.
                var pixels = TypedValue.ComplexToDimension(value.Data, self.Resources.DisplayMetrics);
                return self.FromPixels(pixels);
            }
        }
    }
}
