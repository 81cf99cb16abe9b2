// Stand-in for the Facebook SDK binding (Xamarin.Facebook, .AppEvents, .Login, .Share). A login is answered at once for the
// phone's Facebook account (an id made on first use and kept in the data folder, a new access token each time) and
// reaches the app as the SDK's does, through the activity's result; sharing a link opens Facebook's web share dialog in the
// browser, as the SDK does on a phone without the Facebook app; app events are dropped.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Xamarin.Facebook {

	public sealed class FacebookSdk : Java.Lang.Object {
		public static void SdkInitialize (Context applicationContext)
		{
		}
	}

	public interface ICallbackManager : IJavaObject {
		bool OnActivityResult (int requestCode, int resultCode, Intent data);
	}

	public static class CallbackManagerFactory {
		public static ICallbackManager Create () => new CallbackManager ();

		internal sealed class CallbackManager : Java.Lang.Object, ICallbackManager {
			internal IFacebookCallback Callback;

			public bool OnActivityResult (int requestCode, int resultCode, Intent data)
			{
				if (requestCode != Xamarin.Facebook.Login.LoginManager.RequestCode || Callback == null)
					return false;
				if (resultCode == (int) Result.Ok)
					Callback.OnSuccess (new Xamarin.Facebook.Login.LoginResult ());
				else
					Callback.OnCancel ();
				return true;
			}
		}
	}

	public interface IFacebookCallback : IJavaObject {
		void OnCancel ();
		void OnError (FacebookException error);
		void OnSuccess (Java.Lang.Object result);
	}

	public class FacebookException : Java.Lang.Exception {
		public FacebookException (string message) : base (message)
		{
		}
	}

	public sealed class Profile : Java.Lang.Object {
		public static Profile CurrentProfile { get; internal set; }

		public string Id { get; internal set; }

		/// <summary>
		/// Empty here; the SDK loads the profile for the current token from the Graph API and sets
		/// CurrentProfile.
		/// </summary>
		public static void FetchProfileForCurrentAccessToken ()
		{
		}
	}

	public sealed class AccessToken : Java.Lang.Object {
		public static AccessToken CurrentAccessToken { get; internal set; }

		/// <summary>
		/// Never set, so always false; in the SDK it turns true once the token's expiry time has
		/// passed.
		/// </summary>
		public bool IsExpired { get; }
		public string Token { get; internal set; }

		public static void RefreshCurrentAccessTokenAsync ()
		{
		}
	}

	public abstract class ProfileTracker : Java.Lang.Object {
		/// <summary>
		/// Nothing here calls it, as setting CurrentProfile notifies no tracker; the SDK's tracker
		/// hears changes of the current profile.
		/// </summary>
		protected abstract void OnCurrentProfileChanged (Profile oldProfile, Profile currentProfile);
	}
}

namespace Xamarin.Facebook.AppEvents {

	public class AppEventsLogger : Java.Lang.Object {
		public static void ActivateApp (Context context, string applicationId)
		{
		}

		public static void DeactivateApp (Context context, string applicationId)
		{
		}

		public static AppEventsLogger NewLogger (Context context) => new AppEventsLogger ();

		public void LogEvent (string eventName)
		{
		}

		public void LogEvent (string eventName, Bundle parameters)
		{
		}
	}

	public static class AppEventsConstants {
		public const string EventNameCompletedRegistration = "fb_mobile_complete_registration";
		public const string EventParamRegistrationMethod = "fb_registration_method";
	}
}

namespace Xamarin.Facebook.Login {

	public class LoginManager : Java.Lang.Object {
		// The SDK's request code for its login activity (CallbackManagerImpl.RequestCodeOffset.Login).
		internal const int RequestCode = 0xface;

		public static LoginManager Instance { get; } = new LoginManager ();

		/// <summary>
		/// The requested permissions are ignored, and no path here reaches OnError.
		/// </summary>
		public void LogInWithReadPermissions (Activity activity, ICollection<string> permissions)
		{
			var prefs = Android.App.Application.Context.GetSharedPreferences ("com.facebook.sdk", FileCreationMode.Private);
			string id = prefs.GetString ("profile_id", null);
			if (id == null) {
				id = "10" + new Random ().Next (100000000, 999999999);
				prefs.Edit ().PutString ("profile_id", id).Commit ();
			}
			Profile.CurrentProfile = new Profile { Id = id };
			AccessToken.CurrentAccessToken = new AccessToken { Token = "EAA" + Guid.NewGuid ().ToString ("N") };
			// The Facebook app answers the login activity; Android hands its result to the activity that asked.
			new Handler (Looper.MainLooper).Post (() => activity.PerformActivityResult (RequestCode, Result.Ok, new Intent ()));
		}

		public void LogOut ()
		{
			Profile.CurrentProfile = null;
			AccessToken.CurrentAccessToken = null;
		}

		public void RegisterCallback (ICallbackManager callbackManager, IFacebookCallback callback)
		{
			((CallbackManagerFactory.CallbackManager) callbackManager).Callback = callback;
		}
	}

	public class LoginResult : Java.Lang.Object {
	}
}

namespace Xamarin.Facebook.Login.Widget {

	public class LoginButton : Android.Widget.Button {
		public LoginButton (Context context) : base (context)
		{
		}
	}
}

namespace Xamarin.Facebook.Share.Model {

	public abstract class ShareContent : Java.Lang.Object {
	}

	public sealed class ShareLinkContent : ShareContent {
		ShareLinkContent (Android.Net.Uri contentUrl)
		{
			ContentUrl = contentUrl;
		}

		public Android.Net.Uri ContentUrl { get; }

		public sealed class Builder : Java.Lang.Object {
			Android.Net.Uri contentUrl;

			public Builder SetContentUrl (Android.Net.Uri contentUrl)
			{
				this.contentUrl = contentUrl;
				return this;
			}

			public ShareLinkContent Build () => new ShareLinkContent (contentUrl);
		}
	}
}

namespace Xamarin.Facebook.Share.Widget {

	public class ShareDialog : Java.Lang.Object {
		readonly Activity activity;

		public ShareDialog (Activity activity)
		{
			this.activity = activity;
		}

		public bool CanShow (Xamarin.Facebook.Share.Model.ShareContent content, Mode mode) => content is Xamarin.Facebook.Share.Model.ShareLinkContent;

		public void Show (Xamarin.Facebook.Share.Model.ShareContent content)
		{
			var link = ((Xamarin.Facebook.Share.Model.ShareLinkContent) content).ContentUrl.ToString ();
			activity.StartActivity (new Intent (Intent.ActionView, Android.Net.Uri.Parse ("https://m.facebook.com/sharer.php?u=" + Uri.EscapeDataString (link))));
		}

		public enum Mode {
			Automatic,
		}
	}
}
