// Stand-in for Android.App.Service. A service runs in the app's process (see ContextImpl: StartService, BindService).
using Android.Content;
using Android.OS;

namespace Android.App {

	public enum StartCommandResult {
		Sticky = 1,
	}

	[System.Flags]
	public enum StartCommandFlags {
		Redelivery = 1,
	}

	public abstract class Service : ContextWrapper {
		/// <summary>
		/// Bound to the application context here; Android attaches its base context later.
		/// </summary>
		protected Service () : base (Application.Context)
		{
		}

		public virtual void OnCreate ()
		{
		}

		public virtual StartCommandResult OnStartCommand (Intent intent, [Android.Runtime.GeneratedEnum] StartCommandFlags flags, int startId) => StartCommandResult.Sticky;

		public abstract IBinder OnBind (Intent intent);

		public virtual void OnDestroy ()
		{
		}

		public void StopSelf () => Looper.MainLooper.Post (() => ContextImpl.Stop (GetType ()), 0);
	}
}
