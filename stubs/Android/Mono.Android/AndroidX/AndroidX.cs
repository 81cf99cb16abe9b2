// Stand-in for the AndroidX libraries the app uses: AppCompat (activity, check box, switch, resources), Core
// (NotificationCompat builds an Android.App.Notification), CardView.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Widget;

namespace AndroidX.AppCompat.App {

	public class AppCompatActivity : Activity {
	}
}

namespace AndroidX.AppCompat.Widget {

	public class AppCompatCheckBox : CheckBox {
		public AppCompatCheckBox (Context context) : base (context)
		{
		}

		public ColorStateList SupportButtonTintList { get; set; }
	}

	public class SwitchCompat : CompoundButton {
		public SwitchCompat (Context context) : base (context)
		{
		}

		public int SwitchPadding { get; set; }
		public bool ShowText { get; set; }
		public string TextOn { get; set; }
		public string TextOff { get; set; }

		public void SetThumbResource (int resId)
		{
		}

		public void SetTrackResource (int resId)
		{
		}
	}
}

namespace AndroidX.AppCompat.Content.Res {

	public static class AppCompatResources {
		/// <summary>
		/// The resource id is ignored here and a black list is always returned; AppCompat loads the
		/// color state list that the id names.
		/// </summary>
		public static ColorStateList GetColorStateList (Context context, int resId) => new ColorStateList (Color.Black);
	}
}

namespace AndroidX.Core.Content {

	public class ContextCompat : Java.Lang.Object {
	}
}

namespace AndroidX.Core.Graphics.Drawable {

	public class DrawableCompat : Java.Lang.Object {
	}
}

namespace AndroidX.Core.App {

	public class NotificationCompat : Java.Lang.Object {
		public class Builder : Java.Lang.Object {
			readonly Notification notification = new Notification ();
			readonly List<Notification.Action> actions = new List<Notification.Action> ();

			public Builder (Context context)
			{
			}

			public Builder (Context context, string channelId)
			{
				notification.ChannelId = channelId;
			}

			public Builder SetAutoCancel (bool autoCancel)
			{
				notification.Flags = autoCancel ? notification.Flags | NotificationFlags.AutoCancel : notification.Flags & ~NotificationFlags.AutoCancel;
				return this;
			}

			public Builder SetContentIntent (PendingIntent intent)
			{
				notification.ContentIntent = intent;
				return this;
			}

			/// <summary>
			/// The icon, visibility, priority and sound setters drop their values here;
			/// NotificationCompat stores them on the notification.
			/// </summary>
			public Builder SetSmallIcon (int icon) => this;

			public Builder SetVisibility (int visibility) => this;

			public Builder SetPriority (int pri) => this;

			public Builder SetSound (Android.Net.Uri sound) => this;

			public Builder SetContentTitle (string title)
			{
				notification.Extras.PutString (Notification.ExtraTitle, title);
				return this;
			}

			public Builder SetContentText (string text)
			{
				notification.Extras.PutString (Notification.ExtraText, text);
				return this;
			}

			public Builder SetChannelId (string channelId)
			{
				notification.ChannelId = channelId;
				return this;
			}

			public Builder AddAction (Action action)
			{
				actions.Add (new Notification.Action (action.Icon, action.Title, action.ActionIntent));
				return this;
			}

			public Notification Build ()
			{
				notification.Actions = actions.ToArray ();
				return notification;
			}
		}

		public class Action : Java.Lang.Object {
			public Action (int icon, string title, PendingIntent intent)
			{
				Icon = icon;
				Title = title;
				ActionIntent = intent;
			}

			public int Icon { get; }
			public string Title { get; }
			public PendingIntent ActionIntent { get; }
		}
	}
}

namespace AndroidX.CardView.Widget {

	public class CardView : FrameLayout {
		public CardView (Context context) : base (context)
		{
		}

		public float CardElevation { get; set; }
		public bool UseCompatPadding { get; set; }
		public bool PreventCornerOverlap { get; set; }
		public float Radius { get; set; }

		public void SetCardBackgroundColor (Color color)
		{
		}
	}
}
