// Stand-in for Xamarin.Forms.Platform.Android.FormsAppCompatActivity: loads the app and turns the activity's lifecycle
// into the app's (OnStart, OnSleep, OnResume) the way Xamarin.Forms does; the back key closes an open side menu, else goes
// to the app's pages first.
// Nothing is drawn (no screen here): a host reads Application.Current.MainPage itself.
using System;
using Android.Content;
using Android.OS;
using AndroidX.AppCompat.App;

namespace Xamarin.Forms.Platform.Android {

	public class FormsAppCompatActivity : AppCompatActivity {
		enum State { None, OnCreate, OnStart, OnResume, OnPause, OnStop, OnRestart, OnDestroy }

		Application application;
		State previous, current;

		public static int ToolbarResource { get; set; }

		public static int TabLayoutResource { get; set; }

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			Application.ClearCurrent ();
			SetState (State.OnCreate);
		}

		protected void LoadApplication (Application application)
		{
			this.application = application ?? throw new ArgumentNullException (nameof (application));
			Application.SetCurrentApplication (application);
			CheckForAppLink (Intent);
		}

		// A link that opened the app or came to it later (ACTION_VIEW with data) goes to the app.
		void CheckForAppLink (Intent intent)
		{
			if (intent?.Action == Intent.ActionView && !string.IsNullOrEmpty (intent.DataString)
				&& Uri.TryCreate (intent.DataString, UriKind.Absolute, out var link))
				application.SendOnAppLinkRequestReceived (link);
		}

		protected override void OnNewIntent (Intent intent)
		{
			base.OnNewIntent (intent);
			CheckForAppLink (intent);
		}

		public override void OnBackPressed ()
		{
			// An open side menu shown as a flyout closes first.
			if (application?.MainPage is MasterDetailPage menu && menu.IsPresented && !((IMasterDetailPageController) menu).ShouldShowSplitMode) {
				menu.IsPresented = false;
				return;
			}
			if (application?.MainPage?.SendBackButtonPressed () == true)
				return;
			base.OnBackPressed ();
		}

		protected override void OnStart ()
		{
			base.OnStart ();
			SetState (State.OnStart);
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			SetState (State.OnResume);
		}

		protected override void OnPause ()
		{
			base.OnPause ();
			SetState (State.OnPause);
		}

		protected override void OnStop ()
		{
			base.OnStop ();
			SetState (State.OnStop);
		}

		protected override void OnRestart ()
		{
			base.OnRestart ();
			SetState (State.OnRestart);
		}

		protected override void OnDestroy ()
		{
			base.OnDestroy ();
			SetState (State.OnDestroy);
		}

		async void SetState (State state)
		{
			previous = current;
			current = state;
			if (application == null)
				return;
			if (previous == State.OnCreate && current == State.OnStart)
				application.SendStart ();
			else if (previous == State.OnStop && current == State.OnRestart)
				application.SendResume ();
			else if (previous == State.OnPause && current == State.OnStop)
				await application.SendSleepAsync ();
		}
	}
}
