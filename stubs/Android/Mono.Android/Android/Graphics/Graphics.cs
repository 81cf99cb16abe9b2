// Stand-in for Android.Graphics: Color as Android packs it (ARGB in an int), and the drawing types the app names
// (nothing is drawn here).
using System;
using Android.Runtime;

namespace Android.Graphics {

	[Flags]
	public enum PaintFlags {
		UnderlineText = 8,
	}

	public enum TypefaceStyle {
		Normal = 0,
		Bold = 1,
		Italic = 2,
	}

	public struct Color {
		readonly int argb;

		public Color (int argb)
		{
			this.argb = argb;
		}

		public Color (byte r, byte g, byte b, byte a)
		{
			argb = (a << 24) | (r << 16) | (g << 8) | b;
		}

		public static Color White => new Color (unchecked ((int) 0xFFFFFFFF));
		public static Color Black => new Color (unchecked ((int) 0xFF000000));
		public static Color Transparent => new Color (0);

		public byte A => (byte) (argb >> 24);
		public byte R => (byte) (argb >> 16);
		public byte G => (byte) (argb >> 8);
		public byte B => (byte) argb;

		public int ToArgb () => argb;

		public static implicit operator int (Color color) => color.argb;
	}

	public class Typeface : Java.Lang.Object {
		Typeface (string path)
		{
			Path = path;
		}

		internal string Path { get; }

		/// <summary>
		/// Makes a typeface for any path without reading the asset; Android fails when the font
		/// asset is missing.
		/// </summary>
		public static Typeface CreateFromAsset (Android.Content.Res.AssetManager mgr, string path) => new Typeface (path);
	}

	public class PorterDuff : Java.Lang.Object {
		public enum Mode {
			SrcAtop = 9,
		}
	}

	public sealed class Rect : Java.Lang.Object {
		public int Left, Top, Right, Bottom;

		public bool IsEmpty => Left >= Right || Top >= Bottom;

		public int Width () => Right - Left;

		public int Height () => Bottom - Top;
	}

	public sealed class Bitmap : Java.Lang.Object {
		Bitmap (int width, int height)
		{
			Width = width;
			Height = height;
		}

		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public int Width { get; }
		public int Height { get; }

		/// <summary>
		/// No pixels are kept and the config is ignored; Android allocates the pixel buffer.
		/// </summary>
		public static Bitmap CreateBitmap (int width, int height, Config config) => new Bitmap (width, height);

		public sealed class Config : Java.Lang.Object {
			public static Config Argb8888 { get; } = new Config ();
		}
	}

	public class Canvas : Java.Lang.Object {
		public Canvas (Bitmap bitmap)
		{
			Width = bitmap.Width;
			Height = bitmap.Height;
		}

		public int Width { get; }
		public int Height { get; }
	}

	public class PointF : Java.Lang.Object {
		protected PointF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
