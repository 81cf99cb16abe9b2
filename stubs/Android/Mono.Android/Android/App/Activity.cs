// Stand-in for Android.App.Activity. Android drives an activity's lifecycle itself; here the host does, through the
// public Perform* hooks (stand-in only), on the main thread (see Looper).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android.App {

	public enum Result {
		Canceled = 0,
		Ok = -1,
	}

	public class Activity : ContextThemeWrapper {
		static readonly List<Activity> running = new List<Activity> ();
		Window window;
		bool resumed;

		public Activity ()
		{
		}

		public Intent Intent { get; set; }

		public ScreenOrientation RequestedOrientation { get; set; }

		public Window Window => window ??= new Window (this);

		public FragmentManager FragmentManager { get; } = new FragmentManager ();

		public bool IsFinishing { get; private set; }

		public virtual void Finish ()
		{
			IsFinishing = true;
		}

		public virtual void OnBackPressed ()
		{
			Finish ();
		}

		protected virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		protected virtual void OnStart ()
		{
		}

		protected virtual void OnRestart ()
		{
		}

		protected virtual void OnResume ()
		{
		}

		protected virtual void OnPause ()
		{
		}

		protected virtual void OnStop ()
		{
		}

		protected virtual void OnDestroy ()
		{
		}

		protected virtual void OnNewIntent (Intent intent)
		{
		}

		protected virtual void OnActivityResult (int requestCode, [Android.Runtime.GeneratedEnum] Result resultCode, Intent data)
		{
		}

		public virtual void OnRequestPermissionsResult (int requestCode, string[] permissions, [Android.Runtime.GeneratedEnum] Permission[] grantResults)
		{
		}

		// The running instance of an activity class, if any (intents to it go to OnNewIntent).
		internal static Activity Running (Type type)
		{
			lock (running)
				return type == null ? null : running.LastOrDefault (a => type.IsInstanceOfType (a));
		}

		// Stand-in hooks: the calls Android makes, in Android's order (attach, create, start, resume; pause, stop, restart,
		// destroy; new intents and results in between).
		public void PerformAttachBaseContext (Context context) => AttachBaseContext (context);

		public void PerformCreate (Bundle savedInstanceState)
		{
			lock (running)
				running.Add (this);
			OnCreate (savedInstanceState);
		}

		public void PerformStart () => OnStart ();

		public void PerformRestart () => OnRestart ();

		public void PerformResume ()
		{
			resumed = true;
			OnResume ();
		}

		public void PerformPause ()
		{
			resumed = false;
			OnPause ();
		}

		public void PerformStop () => OnStop ();

		public void PerformDestroy ()
		{
			OnDestroy ();
			lock (running)
				running.Remove (this);
		}

		// Android never hands a new intent to an activity in front: it pauses it, then resumes it after OnNewIntent.
		public void PerformNewIntent (Intent intent)
		{
			bool inFront = resumed;
			if (inFront)
				PerformPause ();
			OnNewIntent (intent);
			if (inFront)
				PerformResume ();
		}

		public void PerformActivityResult (int requestCode, Result resultCode, Intent data) => OnActivityResult (requestCode, resultCode, data);
	}
}
