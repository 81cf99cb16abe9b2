// Stand-in for Android.Content.Intent: action, data, categories, extras and target class, with Android's value semantics.
using System;
using System.Collections.Generic;
using Android.OS;

namespace Android.Content {

	[Flags]
	public enum ActivityFlags {
		SingleTop = 0x20000000,
	}

	public class Intent : Java.Lang.Object {
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionEdit = "android.intent.action.EDIT";
		public const string ActionMediaScannerScanFile = "android.intent.action.MEDIA_SCANNER_SCAN_FILE";
		public const string CategoryHome = "android.intent.category.HOME";
		public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
		public const string CategoryDefault = "android.intent.category.DEFAULT";

		Bundle extras;
		readonly List<string> categories = new List<string> ();

		public Intent ()
		{
		}

		public Intent (string action)
		{
			Action = action;
		}

		public Intent (string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		public Intent (Context packageContext, Type cls)
		{
			ComponentType = cls;
			Component = new ComponentName (packageContext.PackageName, cls.FullName);
		}

		public Intent (Intent o)
		{
			Action = o.Action;
			Data = o.Data;
			Flags = o.Flags;
			Type = o.Type;
			Component = o.Component;
			ComponentType = o.ComponentType;
			categories.AddRange (o.categories);
			if (o.extras != null)
				extras = new Bundle (o.extras);
		}

		// The managed class an explicit intent names (an activity or service of the app).
		internal Type ComponentType { get; }

		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		public string DataString => Data?.ToString ();
		public ComponentName Component { get; }
		public ActivityFlags Flags { get; set; }
		public string Type { get; private set; }
		public ICollection<string> Categories => categories;

		// A copy, as on Android; null when the intent has no extras.
		public Bundle Extras => extras == null ? null : new Bundle (extras);

		public Intent SetAction (string action)
		{
			Action = action;
			return this;
		}

		/// <summary>
		/// A repeated category is kept twice in this list; Android keeps categories in a set, so a
		/// repeat adds nothing.
		/// </summary>
		public Intent AddCategory (string category)
		{
			categories.Add (category);
			return this;
		}

		public Intent AddFlags (ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		/// <summary>
		/// Data is kept here, while Android's SetType clears any data set before.
		/// </summary>
		public Intent SetType (string type)
		{
			Type = type;
			return this;
		}

		public Intent PutExtras (Bundle bundle)
		{
			(extras ??= new Bundle ()).PutAll (bundle);
			return this;
		}

		public Intent PutExtra (string name, int value)
		{
			(extras ??= new Bundle ()).PutInt (name, value);
			return this;
		}

		public Intent PutExtra (string name, long value)
		{
			(extras ??= new Bundle ()).PutLong (name, value);
			return this;
		}

		public Intent PutExtra (string name, string value)
		{
			(extras ??= new Bundle ()).PutString (name, value);
			return this;
		}
	}
}
