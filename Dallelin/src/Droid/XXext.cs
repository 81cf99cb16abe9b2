/*
 * Resolves a theme attribute to a dimension in device-independent units, returning -1 when the
 * theme cannot resolve the attribute.
 */
using Android.Content;
using Android.Util;
using Microsoft.Maui.Platform;

namespace Dallelin.Droid
{
	public static class XXext {
		internal static double GetThemeAttributeDp (this Context self, int resource)
		{
			using (var outValue = new TypedValue ()) {
				if (!self.Theme.ResolveAttribute (resource, outValue, true))
					return -1;
				// ComplexToDimension gives pixels, and FromPixels divides by density; for example,
				// 48 px at density 2 gives 24.
				var px = TypedValue.ComplexToDimension (outValue.Data, self.Resources.DisplayMetrics);
				return ContextExtensions.FromPixels(self, px);
			}
		}
	}
}
