// Stand-in for Android.Content.PM.PackageManager and the package enums: the app's package name, version and label
// come from the AndroidManifest.xml it ships (see ResourceTable).
using System;
using Android.Content.Res;

namespace Android.Content.PM {

	public class PackageManager : Java.Lang.Object {
		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			Check (packageName);
			return new PackageInfo { PackageName = packageName, VersionName = ResourceTable.VersionName };
		}

		public ApplicationInfo GetApplicationInfo (string packageName, PackageInfoFlags flags)
		{
			Check (packageName);
			return new ApplicationInfo { PackageName = packageName };
		}

		public string GetApplicationLabel (ApplicationInfo info) => ResourceTable.Label;

		// A phone has the usual hardware (telephony, location ...).
		public bool HasSystemFeature (string name) => true;

		/// <summary>
		/// Any package but the app's own counts as missing here, as if nothing else were installed.
		/// </summary>
		static void Check (string packageName)
		{
			if (packageName != ResourceTable.PackageName)
				throw new NameNotFoundException (packageName);
		}

		public class NameNotFoundException : Java.Lang.Exception {
			public NameNotFoundException (string name) : base (name)
			{
			}
		}
	}

	public class PackageInfo : Java.Lang.Object {
		public string PackageName;
		public string VersionName;
	}

	public class ApplicationInfo : Java.Lang.Object {
		public string PackageName;
	}

	[Flags]
	public enum PackageInfoFlags {
		Activities = 1,
	}

	public enum ScreenOrientation {
		Unspecified = -1,
		Portrait = 1,
	}

	public enum LaunchMode {
		SingleInstance = 3,
	}

	[Flags]
	public enum ConfigChanges {
		Orientation = 0x80,
		ScreenSize = 0x400,
	}

	public enum Permission {
		Denied = -1,
		Granted = 0,
	}
}
