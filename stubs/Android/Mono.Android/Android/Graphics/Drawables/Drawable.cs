// Stand-in for Android.Graphics.Drawables: drawables that keep their bounds and colour but draw nothing.
namespace Android.Graphics.Drawables {

	/// <summary>
	/// SetColorFilter is ignored here; Android applies it as a colour filter.
	/// </summary>
	public class Drawable : Java.Lang.Object {
		public Rect Bounds { get; } = new Rect ();
		public virtual int IntrinsicWidth => -1;
		public virtual int IntrinsicHeight => -1;

		public void SetBounds (int left, int top, int right, int bottom)
		{
			Bounds.Left = left;
			Bounds.Top = top;
			Bounds.Right = right;
			Bounds.Bottom = bottom;
		}

		public virtual void Draw (Canvas canvas)
		{
		}

		public void SetColorFilter (Color color, PorterDuff.Mode mode)
		{
		}
	}

	public class ColorDrawable : Drawable {
		public ColorDrawable (Color color)
		{
			Color = color;
		}

		public Color Color { get; }
	}

	public class BitmapDrawable : Drawable {
		public Bitmap Bitmap { get; }
	}
}
