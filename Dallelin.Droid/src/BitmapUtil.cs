/*
 * Yields a Bitmap for any Drawable: a BitmapDrawable hands back its own bitmap, and any other
 * drawable is drawn onto a new ARGB canvas.
 */
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Dallelin.Droid
{
	public class BitmapUtil
	{
		public static Bitmap DrawableToBitmap(Drawable drawable)
		{
			if (drawable is BitmapDrawable)
			{
				return ((BitmapDrawable)drawable).Bitmap;
			}

			int width = drawable.Bounds.IsEmpty ? drawable.IntrinsicWidth : drawable.Bounds.Width();
			int height = drawable.Bounds.IsEmpty ? drawable.IntrinsicHeight : drawable.Bounds.Height();

			// Sizes of zero or less become 1, since CreateBitmap rejects empty dimensions.
			Bitmap bitmap = Bitmap.CreateBitmap(width <= 0 ? 1 : width, height <= 0 ? 1 : height, Bitmap.Config.Argb8888);
			Canvas canvas = new Canvas(bitmap);
			drawable.SetBounds(0, 0, canvas.Width, canvas.Height);
			drawable.Draw(canvas);
			return bitmap;
		}
	}
}
