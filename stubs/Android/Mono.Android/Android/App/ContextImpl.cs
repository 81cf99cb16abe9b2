// Stand-in only (Android's own android.app.ContextImpl, the context every other one wraps): the app's process state.
// It all lives in one data folder, named by the environment variable DALLELIN_DATA (default <temp>/dallelin-data):
// shared_prefs/ (SharedPreferences), files/ (FilesDir), external/ (shared storage and GetExternalFilesDir).
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;

namespace Android.App {

	sealed class ContextImpl : Context {
		static readonly PackageManager packageManager = new PackageManager ();
		static readonly ContentResolver contentResolver = new ContentResolver ();
		static readonly Android.Telephony.TelephonyManager telephony = new Android.Telephony.TelephonyManager ();
		static readonly Dictionary<Type, Service> services = new Dictionary<Type, Service> ();
		readonly Application application;
		readonly Resources resources;
		readonly Resources.Theme theme = new Resources.Theme ();

		internal ContextImpl (Application application, Configuration configuration)
		{
			this.application = application;
			resources = new Resources (configuration);
		}

		internal static string DataFolder {
			get {
				var folder = System.Environment.GetEnvironmentVariable ("DALLELIN_DATA");
				return string.IsNullOrEmpty (folder) ? Path.Combine (Path.GetTempPath (), "dallelin-data") : folder;
			}
		}

		internal static Java.IO.File Folder (string name)
		{
			var path = Path.Combine (DataFolder, name);
			Directory.CreateDirectory (path);
			return new Java.IO.File (path);
		}

		public override Context ApplicationContext => application;
		public override Resources Resources => resources;
		public override Resources.Theme Theme => theme;
		public override ContentResolver ContentResolver => contentResolver;
		public override PackageManager PackageManager => packageManager;
		public override string PackageName => ResourceTable.PackageName;
		public override ApplicationInfo ApplicationInfo => new ApplicationInfo { PackageName = PackageName };
		public override AssetManager Assets { get; } = new AssetManager ();
		public override Looper MainLooper => Looper.MainLooper;
		public override Java.IO.File FilesDir => Folder ("files");

		public override ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode) =>
			SharedPreferencesImpl.Get (Path.Combine (DataFolder, "shared_prefs"), name);

		public override Java.Lang.Object GetSystemService (string name)
		{
			switch (name) {
			case NotificationService: return NotificationManager.Instance;
			case TelephonyService: return telephony;
			default: return null;
			}
		}

		// The external files folder, as Android names it: <shared storage>/Android/data/<package>/files[/type].
		public override Java.IO.File GetExternalFilesDir (string type) =>
			Folder (Path.Combine ("external", "Android", "data", PackageName, "files", type ?? ""));

		public override Context CreateConfigurationContext (Configuration overrideConfiguration) =>
			new ContextImpl (application, overrideConfiguration);

		// A running activity of the named class gets the intent (OnNewIntent, on the main thread); any other intent
		// (a web page, the dialer, the store ...) is kept in Application.StartedActivities for the host to show.
		public override void StartActivity (Intent intent)
		{
			var target = Activity.Running (intent.ComponentType);
			if (target != null)
				Looper.MainLooper.Post (() => target.PerformNewIntent (intent), 0);
			else
				lock (Application.StartedActivities)
					Application.StartedActivities.Add (intent);
		}

		public override void SendBroadcast (Intent intent)
		{
		}

		// Services run in this process: created on first start or bind, their callbacks on the main thread, as on Android.
		public override ComponentName StartService (Intent service)
		{
			Looper.MainLooper.Post (() => Running (service).OnStartCommand (service, 0, 1), 0);
			return service.Component;
		}

		public override bool BindService (Intent service, IServiceConnection conn, Bind flags)
		{
			Looper.MainLooper.Post (() => conn.OnServiceConnected (service.Component, Running (service).OnBind (service)), 0);
			return true;
		}

		public override void UnbindService (IServiceConnection conn)
		{
		}

		public override bool StopService (Intent name)
		{
			lock (services)
				if (name.ComponentType == null || !services.ContainsKey (name.ComponentType))
					return false;
			Looper.MainLooper.Post (() => Stop (name.ComponentType), 0);
			return true;
		}

		Service Running (Intent intent)
		{
			Service service;
			lock (services)
				if (services.TryGetValue (intent.ComponentType, out service))
					return service;
			service = (Service) Activator.CreateInstance (intent.ComponentType);
			lock (services)
				services [intent.ComponentType] = service;
			service.OnCreate ();
			return service;
		}

		internal static void Stop (Type type)
		{
			Service service;
			lock (services)
				if (!services.Remove (type, out service))
					return;
			service.OnDestroy ();
		}
	}
}
