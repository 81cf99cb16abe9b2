// Stand-in for Xamarin.Forms.Platform.Android's ColorExtensions and ContextExtensions (density 3, see DisplayMetrics).
using System;
using Android.Content;
using AColor = Android.Graphics.Color;

namespace Xamarin.Forms.Platform.Android {

	public static class ColorExtensions {
		public static AColor ToAndroid (this Color self) =>
			new AColor ((byte) (byte.MaxValue * self.R), (byte) (byte.MaxValue * self.G), (byte) (byte.MaxValue * self.B), (byte) (byte.MaxValue * self.A));
	}

	public static class ContextExtensions {
		public static float ToPixels (this Context self, double dp) => (float) Math.Round (dp * self.Resources.DisplayMetrics.Density);

		public static double FromPixels (this Context self, double pixels) => pixels / self.Resources.DisplayMetrics.Density;
	}
}
