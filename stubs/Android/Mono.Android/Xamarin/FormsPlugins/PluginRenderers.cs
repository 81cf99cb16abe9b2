// Stand-in for the Android parts of the SegmentedControl and ImageCircle Xamarin.Forms plugins: their Init only makes
// sure the renderer assembly is linked in; nothing is rendered here.
namespace SegmentedControl.FormsPlugin.Android {

	public class SegmentedControlRenderer {
		public static void Init ()
		{
		}
	}
}

namespace ImageCircle.Forms.Plugin.Droid {

	public class ImageCircleRenderer {
		public static void Init ()
		{
		}
	}
}
