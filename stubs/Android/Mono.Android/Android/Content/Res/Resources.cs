// Stand-in for Android.Content.Res.Resources, Configuration, ColorStateList and AssetManager. Values come from the
// resource files the app ships (Resources/values*/*.xml beside the app, see ResourceTable); ids are the app's Resource class.
using System;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;

namespace Android.Content.Res {

	public class Resources : Java.Lang.Object {
		internal Resources (Configuration configuration)
		{
			Configuration = configuration;
		}

		public Configuration Configuration { get; private set; }

		public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics ();

		string Language => Configuration.Locale?.Language;

		public string GetString (int id) => ResourceTable.Value (id, Language) ?? throw new NotFoundException ("String resource ID #0x" + id.ToString ("x"));

		public string[] GetStringArray (int id) => ResourceTable.Array (id, Language) ?? throw new NotFoundException ("Array resource ID #0x" + id.ToString ("x"));

		public int GetDimensionPixelSize (int id)
		{
			var value = ResourceTable.Value (id, Language) ?? throw new NotFoundException ("Dimension resource ID #0x" + id.ToString ("x"));
			float number = float.Parse (value.TrimEnd ('d', 'p', 's', 'x', 'i'), System.Globalization.CultureInfo.InvariantCulture);
			return (int) Math.Round (value.EndsWith ("px") ? number : number * DisplayMetrics.Density);
		}

		public int GetIdentifier (string name, string defType, string defPackage) => ResourceTable.Id (defType, name);

		/// <summary>
		/// Any id gives a new empty drawable here; Android throws NotFoundException for an unknown
		/// id.
		/// </summary>
		public Drawable GetDrawable (int id) => new Drawable ();

		/// <summary>
		/// The metrics argument is ignored; Android applies it along with the configuration.
		/// </summary>
		public void UpdateConfiguration (Configuration config, DisplayMetrics metrics)
		{
			Configuration = config;
		}

		public class Theme : Java.Lang.Object {
			/// <summary>
			/// Always false here, unlike Android, which resolves attributes from the theme.
			/// </summary>
			public bool ResolveAttribute (int resid, TypedValue outValue, bool resolveRefs) => false;
		}

		public class NotFoundException : Java.Lang.Exception {
			public NotFoundException (string message) : base (message)
			{
			}
		}
	}

	public sealed class Configuration : Java.Lang.Object {
		public Configuration ()
		{
		}

		public Java.Util.Locale Locale { get; set; }

		public void SetLocale (Java.Util.Locale locale) => Locale = locale;

		public void SetLayoutDirection (Java.Util.Locale locale)
		{
		}
	}

	public class ColorStateList : Java.Lang.Object {
		readonly Color color;

		internal ColorStateList (Color color)
		{
			this.color = color;
		}

		public bool IsStateful => false;

		public int GetColorForState (int[] stateSet, Color defaultColor) => color.ToArgb ();
	}

	public sealed class AssetManager : Java.Lang.Object {
	}
}
