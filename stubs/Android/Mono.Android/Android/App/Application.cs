// Stand-in for Android.App.Application: the app's process-wide context. On a device Android creates it; here the first
// use of Application.Context does (or a host's own new Application ()). See ContextImpl for where its state lives.
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;

namespace Android.App {

	public class Application : ContextWrapper {
		static readonly object gate = new object ();
		static Application current;

		public Application () : base (null)
		{
			AttachBaseContext (new ContextImpl (this, new Configuration { Locale = Java.Util.Locale.Default }));
			lock (gate)
				current ??= this;
		}

		public static Context Context {
			get {
				lock (gate)
					if (current == null)
						new Application ();
				return current;
			}
		}

		// Stand-in hook: intents started for other apps (browser, dialer, store ...), in order, for the host to show.
		public static readonly List<Intent> StartedActivities = new List<Intent> ();
	}
}
