// Stand-in for Android.App.NotificationManager, Notification, NotificationChannel and PendingIntent. The one
// NotificationManager keeps what is posted, as the status bar would (GetActiveNotifications); PendingIntent.Send does
// what a tap on the notification does.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Service.Notification;

namespace Android.App {

	public enum NotificationImportance {
		High = 4,
	}

	[Flags]
	public enum NotificationFlags {
		AutoCancel = 16,
	}

	[Flags]
	public enum PendingIntentFlags {
		UpdateCurrent = 0x08000000,
	}

	public sealed class NotificationManager : Java.Lang.Object {
		internal static readonly NotificationManager Instance = new NotificationManager ();
		readonly SortedDictionary<int, StatusBarNotification> posted = new SortedDictionary<int, StatusBarNotification> ();
		readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel> ();

		NotificationManager ()
		{
		}

		public void Notify (int id, Notification notification)
		{
			lock (posted)
				posted [id] = new StatusBarNotification (id, notification);
		}

		public void Cancel (int id)
		{
			lock (posted)
				posted.Remove (id);
		}

		public StatusBarNotification[] GetActiveNotifications ()
		{
			lock (posted)
				return posted.Values.ToArray ();
		}

		public void CreateNotificationChannel (NotificationChannel channel)
		{
			lock (channels)
				channels [channel.Id] = channel;
		}

		public NotificationChannel GetNotificationChannel (string channelId)
		{
			lock (channels)
				return channels.TryGetValue (channelId, out var channel) ? channel : null;
		}
	}

	public sealed class NotificationChannel : Java.Lang.Object {
		/// <summary>
		/// The importance is not kept here; Android stores it as the channel's importance.
		/// </summary>
		public NotificationChannel (string id, string name, NotificationImportance importance)
		{
			Id = id;
			Name = name;
		}

		public string Id { get; }
		public string Name { get; }
		public int LightColor { get; set; }

		/// <summary>
		/// This setter and the three after it store nothing in this stub, unlike Android's channel,
		/// which keeps each setting.
		/// </summary>
		public void SetSound (Android.Net.Uri sound, Android.Media.AudioAttributes audioAttributes)
		{
		}

		public void EnableVibration (bool vibration)
		{
		}

		public void EnableLights (bool lights)
		{
		}

		public void SetBypassDnd (bool bypassDnd)
		{
		}
	}

	public sealed class Notification : Java.Lang.Object {
		public const string ExtraTitle = "android.title";
		public const string ExtraText = "android.text";

		public Bundle Extras { get; } = new Bundle ();
		public PendingIntent ContentIntent;
		public NotificationFlags Flags;
		public Action[] Actions = new Action [0];
		public string ChannelId { get; internal set; }

		public sealed class Action : Java.Lang.Object {
			public Action (int icon, string title, PendingIntent intent)
			{
				Title = title;
				ActionIntent = intent;
			}

			public string Title { get; }
			public PendingIntent ActionIntent { get; }
		}
	}

	public sealed class PendingIntent : Java.Lang.Object {
		readonly Context context;
		readonly Intent intent;

		PendingIntent (Context context, Intent intent)
		{
			this.context = context;
			this.intent = intent;
		}

		/// <summary>
		/// The request code and flags are ignored here; on Android they decide whether an existing
		/// pending intent is reused or updated.
		/// </summary>
		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
			new PendingIntent (context, new Intent (intent));

		public void Send () => context.StartActivity (new Intent (intent));
	}
}
