// Stand-in for Android.Text.Method's movement and transformation methods (no touch handling here).
using Android.Runtime;

namespace Android.Text.Method {

	public interface IMovementMethod : IJavaObject {
	}

	public interface ITransformationMethod : IJavaObject {
	}

	public class LinkMovementMethod : Java.Lang.Object, IMovementMethod {
		public static IMovementMethod Instance { get; } = new LinkMovementMethod ();
	}
}
