/*
 * Converts density-independent pixels to physical pixels using the application's display metrics.
 * For example, 10 dp becomes 20 px at density 2.
 */
using Android.App;
using Android.Util;

namespace Dallelin.Droid
{
	class ResolutionHelper
	{
		public static float DpToPixel(float dp)
		{
			var resources = Application.Context.Resources;
			var metrics = resources.DisplayMetrics;
			return TypedValue.ApplyDimension(ComplexUnitType.Dip, dp, metrics);
		}
	}
}
