// Stand-in for Android.OS.IBinder and Android.OS.Binder: in one process a binder is just the object handed to a client.
using Android.Runtime;

namespace Android.OS {

	public interface IBinder : IJavaObject {
	}

	public class Binder : Java.Lang.Object, IBinder {
		public Binder ()
		{
		}
	}
}
