// Stand-in for Android.Content.Context and Android.Content.ContextWrapper. The real work is done by Android.App.ContextImpl.
using System;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;

namespace Android.Content {

	public abstract class Context : Java.Lang.Object {
		public const string NotificationService = "notification";
		public const string TelephonyService = "phone";

		public abstract Context ApplicationContext { get; }
		public abstract Resources Resources { get; }
		public abstract Resources.Theme Theme { get; }
		public abstract ContentResolver ContentResolver { get; }
		public abstract PackageManager PackageManager { get; }
		public abstract string PackageName { get; }
		public abstract ApplicationInfo ApplicationInfo { get; }
		public abstract AssetManager Assets { get; }
		public abstract Looper MainLooper { get; }
		public abstract Java.IO.File FilesDir { get; }

		public abstract ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode);
		public abstract Java.Lang.Object GetSystemService (string name);
		public abstract Java.IO.File GetExternalFilesDir (string type);
		public abstract Context CreateConfigurationContext (Configuration overrideConfiguration);
		public abstract void StartActivity (Intent intent);
		public abstract void SendBroadcast (Intent intent);
		public abstract ComponentName StartService (Intent service);
		public abstract bool StopService (Intent name);
		public abstract bool BindService (Intent service, IServiceConnection conn, Bind flags);
		public abstract void UnbindService (IServiceConnection conn);

		public string GetString (int resId) => Resources.GetString (resId);

		/// <summary>
		/// The drawable is loaded without this context's theme here, while Android passes Theme to
		/// the lookup.
		/// </summary>
		public Drawable GetDrawable (int id) => Resources.GetDrawable (id);
	}

	public class ContextWrapper : Context {
		Context mBase;

		public ContextWrapper (Context @base)
		{
			mBase = @base;
		}

		public Context BaseContext => mBase;

		protected virtual void AttachBaseContext (Context @base)
		{
			if (mBase != null)
				throw new InvalidOperationException ("Base context already set");
			mBase = @base;
		}

		public override Context ApplicationContext => mBase.ApplicationContext;
		public override Resources Resources => mBase.Resources;
		public override Resources.Theme Theme => mBase.Theme;
		public override ContentResolver ContentResolver => mBase.ContentResolver;
		public override PackageManager PackageManager => mBase.PackageManager;
		public override string PackageName => mBase.PackageName;
		public override ApplicationInfo ApplicationInfo => mBase.ApplicationInfo;
		public override AssetManager Assets => mBase.Assets;
		public override Looper MainLooper => mBase.MainLooper;
		public override Java.IO.File FilesDir => mBase.FilesDir;

		public override ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode) => mBase.GetSharedPreferences (name, mode);
		public override Java.Lang.Object GetSystemService (string name) => mBase.GetSystemService (name);
		public override Java.IO.File GetExternalFilesDir (string type) => mBase.GetExternalFilesDir (type);
		public override Context CreateConfigurationContext (Configuration overrideConfiguration) => mBase.CreateConfigurationContext (overrideConfiguration);
		public override void StartActivity (Intent intent) => mBase.StartActivity (intent);
		public override void SendBroadcast (Intent intent) => mBase.SendBroadcast (intent);
		public override ComponentName StartService (Intent service) => mBase.StartService (service);
		public override bool StopService (Intent name) => mBase.StopService (name);
		public override bool BindService (Intent service, IServiceConnection conn, Bind flags) => mBase.BindService (service, conn, flags);
		public override void UnbindService (IServiceConnection conn) => mBase.UnbindService (conn);
	}

	public enum FileCreationMode {
		Private = 0,
	}

	[Flags]
	public enum Bind {
		AutoCreate = 1,
	}

	public interface IServiceConnection : Android.Runtime.IJavaObject {
		void OnServiceConnected (ComponentName name, IBinder service);
		void OnServiceDisconnected (ComponentName name);
	}

	/// <summary>
	/// Empty in this stub; Android's interface declares Cancel and Dismiss.
	/// </summary>
	public interface IDialogInterface : Android.Runtime.IJavaObject {
	}

	public sealed class ComponentName : Java.Lang.Object {
		public ComponentName (string pkg, string cls)
		{
			PackageName = pkg;
			ClassName = cls;
		}

		public string PackageName { get; }
		public string ClassName { get; }
	}
}
