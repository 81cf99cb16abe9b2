// Stand-in for Android.Text.Style's spans: they keep what they were made with; drawing (UpdateDrawState) is the app's.
using Android.Graphics;
using Android.Views;

namespace Android.Text.Style {

	public abstract class CharacterStyle : Java.Lang.Object {
		public abstract void UpdateDrawState (TextPaint tp);
	}

	public class StyleSpan : CharacterStyle {
		public StyleSpan (TypefaceStyle style)
		{
			Style = style;
		}

		public TypefaceStyle Style { get; }

		public override void UpdateDrawState (TextPaint ds)
		{
		}
	}

	/// <summary>
	/// Derives from CharacterStyle here, not ClickableSpan as on Android, so it has no OnClick.
	/// </summary>
	public class URLSpan : CharacterStyle {
		public URLSpan (string url)
		{
			URL = url;
		}

		public string URL { get; }

		public override void UpdateDrawState (TextPaint ds)
		{
		}
	}

	public abstract class ClickableSpan : CharacterStyle {
		protected ClickableSpan ()
		{
		}

		public abstract void OnClick (View widget);

		public override void UpdateDrawState (TextPaint ds)
		{
		}
	}

	public class RelativeSizeSpan : CharacterStyle {
		public RelativeSizeSpan (float proportion)
		{
			SizeChange = proportion;
		}

		public float SizeChange { get; }

		public override void UpdateDrawState (TextPaint ds)
		{
		}
	}
}
