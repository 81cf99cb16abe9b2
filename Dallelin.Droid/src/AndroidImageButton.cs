/*
 * A button whose side images (its compound drawables) are recolored from a ColorStateList each
 * time the view's drawable state changes, such as on press or disable. Recoloring happens only
 * when Tint is set and stateful; otherwise the drawables keep their own colors.
 */
using Android.Content;
using Android.Content.Res;
using Android.Util;
using Android.Widget;
using  Android.Graphics;

namespace Dallelin.Droid
{
    public class AndroidImageButton : Button
    {
        public ColorStateList Tint { get; set; }

        public AndroidImageButton(Context context)
                : base(context)
        {
        }

        public AndroidImageButton(Context context, IAttributeSet attrs)
                : base(context, attrs)
        {
        }

        public AndroidImageButton(Context context, IAttributeSet attrs, int defStyle)
                : base(context, attrs, defStyle)
        {
        }

        protected override void DrawableStateChanged()
        {
            base.DrawableStateChanged();

            if (Tint != null && Tint.IsStateful)
            {
                UpdateTintColor();
            }
        }

        private void UpdateTintColor()
        {
            // A state with no matching color falls back to white, and SrcAtop paints the color
            // only where the drawable has pixels, keeping its shape.
            var color = new Color(Tint.GetColorForState(GetDrawableState(), Color.White));
            foreach (var drawable in GetCompoundDrawables())
            {
                // GetCompoundDrawables returns four slots (left, top, right, bottom), and an unset
                // slot is null.
                if (drawable != null)
                {
                    drawable.SetColorFilter(color, PorterDuff.Mode.SrcAtop);
                }
            }
        }
    }
}
