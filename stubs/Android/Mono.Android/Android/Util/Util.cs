// Stand-in for Android.Util: Log (to the debug output, as logcat is not here), DisplayMetrics of a fixed phone screen
// (1080 x 1920 pixels at density 3), TypedValue's unit conversion and IAttributeSet.
using Android.Runtime;

namespace Android.Util {

	public class Log : Java.Lang.Object {
		public static int Debug (string tag, string msg)
		{
			System.Diagnostics.Debug.WriteLine (tag + ": " + msg);
			return 0;
		}
	}

	public class DisplayMetrics : Java.Lang.Object {
		public float Density = 3f;
		public float ScaledDensity = 3f;
		public int WidthPixels = 1080;
		public int HeightPixels = 1920;
	}

	public enum ComplexUnitType {
		Px = 0,
		Dip = 1,
		Sp = 2,
	}

	public class TypedValue : Java.Lang.Object {
		public int Data;

		public static float ApplyDimension (ComplexUnitType unit, float value, DisplayMetrics metrics)
		{
			switch (unit) {
			case ComplexUnitType.Dip: return value * metrics.Density;
			case ComplexUnitType.Sp: return value * metrics.ScaledDensity;
			default: return value;
			}
		}

		public static float ComplexToDimension (int data, DisplayMetrics metrics) => data;
	}

	public interface IAttributeSet : IJavaObject {
	}
}
