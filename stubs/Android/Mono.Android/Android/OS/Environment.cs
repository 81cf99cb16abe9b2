// Stand-in for Android.OS.Environment: the shared storage root is a real folder in the data folder (see Application).
namespace Android.OS {

	public class Environment : Java.Lang.Object {
		public static Java.IO.File ExternalStorageDirectory => Android.App.ContextImpl.Folder ("external");
	}
}
