// Stand-in for Firebase (app, instance id, messaging, analytics). No Firebase here: the instance id has no token (a host
// or test hands one to FirebaseMessagingService.OnNewToken), analytics events are dropped.
// Push messages reach FirebaseMessagingService when a host or test calls OnMessageReceived with a RemoteMessage.
using System.Collections.Generic;
using Android.Content;
using Android.OS;

namespace Firebase {

	public sealed class FirebaseApp : Java.Lang.Object {
		public static FirebaseApp InitializeApp (Context context) => new FirebaseApp ();
	}
}

namespace Firebase.Iid {

	public sealed class FirebaseInstanceId : Java.Lang.Object {
		public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId ();

		public string Token => null;

		public string GetToken (string authorizedEntity, string scope) => null;
	}
}

namespace Firebase.Messaging {

	public class FirebaseMessagingService : Android.App.Service {
		public virtual void OnNewToken (string token)
		{
		}

		public virtual void OnMessageReceived (RemoteMessage message)
		{
		}

		public override IBinder OnBind (Intent intent) => null;
	}

	public sealed class RemoteMessage : Java.Lang.Object {
		public RemoteMessage (Bundle bundle)
		{
			foreach (var key in bundle.KeySet ())
				Data [key] = bundle.GetString (key);
		}

		public IDictionary<string, string> Data { get; } = new Dictionary<string, string> ();
	}
}

namespace Firebase.Analytics {

	public sealed class FirebaseAnalytics : Java.Lang.Object {
		public static FirebaseAnalytics GetInstance (Context context) => new FirebaseAnalytics ();

		public void LogEvent (string name, Bundle parameters)
		{
		}

		public void SetAnalyticsCollectionEnabled (bool enabled)
		{
		}

		public void SetConsent (IDictionary<ConsentType, ConsentStatus> consentSettings)
		{
		}

		public enum ConsentType {
			AdStorage,
			AnalyticsStorage,
		}

		public enum ConsentStatus {
			Granted,
			Denied,
		}

		public static class Event {
			public const string ScreenView = "screen_view";
		}

		public static class Param {
			public const string Value = "value";
			public const string SignUpMethod = "sign_up_method";
		}
	}
}
