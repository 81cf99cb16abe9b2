// Stand-in for the Facebook SDK binding (Xamarin.Facebook, .AppEvents, .Login, .Share). No Facebook here: nobody is
// logged in, a login started here never completes, sharing cannot show, app events are dropped.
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

		sealed class CallbackManager : Java.Lang.Object, ICallbackManager {
			public bool OnActivityResult (int requestCode, int resultCode, Intent data) => false;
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
		public static Profile CurrentProfile => null;

		public string Id { get; }

		public static void FetchProfileForCurrentAccessToken ()
		{
		}
	}

	public sealed class AccessToken : Java.Lang.Object {
		public static AccessToken CurrentAccessToken => null;

		public bool IsExpired { get; }
		public string Token { get; }

		public static void RefreshCurrentAccessTokenAsync ()
		{
		}
	}

	public abstract class ProfileTracker : Java.Lang.Object {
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
		public static LoginManager Instance { get; } = new LoginManager ();

		public void LogInWithReadPermissions (Activity activity, ICollection<string> permissions)
		{
		}

		public void LogOut ()
		{
		}

		public void RegisterCallback (ICallbackManager callbackManager, IFacebookCallback callback)
		{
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
		public ShareDialog (Activity activity)
		{
		}

		public bool CanShow (Xamarin.Facebook.Share.Model.ShareContent content, Mode mode) => false;

		public void Show (Xamarin.Facebook.Share.Model.ShareContent content)
		{
		}

		public enum Mode {
			Automatic,
		}
	}
}
