// Stand-in for Android.Media's RingtoneManager and AudioAttributes: sounds are not played here.
namespace Android.Media {

	/// <summary>
	/// RingtoneManager returns one fixed URI for every type, unlike Android's per-type defaults.
	/// </summary>
	public enum RingtoneType {
		Notification = 2,
	}

	public enum AudioContentType {
		Sonification = 4,
	}

	public enum AudioUsageKind {
		Alarm = 4,
		Notification = 5,
	}

	public class RingtoneManager : Java.Lang.Object {
		public static Android.Net.Uri GetDefaultUri (RingtoneType type) => Android.Net.Uri.Parse ("content://settings/system/notification_sound");
	}

	public sealed class AudioAttributes : Java.Lang.Object {
		public class Builder : Java.Lang.Object {
			public Builder SetContentType (AudioContentType contentType) => this;

			public Builder SetUsage (AudioUsageKind usage) => this;

			public AudioAttributes Build () => new AudioAttributes ();
		}
	}
}
