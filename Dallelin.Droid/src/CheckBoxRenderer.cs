/*
 * Renders a Xamarin.Forms CheckBox as an AppCompatCheckBox and uses the element's IsPressed
 * property as the checked state in both directions. When an element is attached and no native
 * control exists yet, the box is built once. It is shifted left by a dimension resource and up by
 * half of it, has its padding removed and is tinted from a colour state list. Native check changes
 * are written to IsPressed, and IsPressed property changes are written back to Checked.
 */
using Android.Content;
using Android.Graphics;
using AndroidX.AppCompat.Widget;
using AndroidX.AppCompat.Content.Res;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Dallelin.Droid;
using Android.Content.Res;
using Android.Util;
using Android.Runtime;
using Android.Graphics.Drawables;
using AndroidX.Core.Content;
using AndroidX.Core.Graphics.Drawable;

namespace Dallelin.Droid
{
    public class CheckBoxRenderer : ViewRenderer<CheckBox, AppCompatCheckBox>
    {
        public CheckBoxRenderer(Context cnt) : base(cnt)
        {
            
        }

		protected override void OnElementChanged(ElementChangedEventArgs<CheckBox> e)
        {
            base.OnElementChanged(e);

			if (e.NewElement != null)
			{
				// A native box is built only when none exists, so attaching a later element keeps
				// the same box and does not subscribe the handler twice.
				if (Control == null)
				{
					var check = new AppCompatCheckBox(Context);
					int px = Resources.GetDimensionPixelSize(Resource.Dimension.checkboxtranslate);
					check.TranslationX = -px;
					// Integer division: a px of 5 gives a shift of -2 here against -5 on X.
					check.TranslationY = -px / 2;
					check.SetPadding(0, 0, 0, 0);
					check.CompoundDrawablePadding = 0;

					ColorStateList myColorStateList = AppCompatResources.GetColorStateList(Context, Resource.Color.CheckBoxSelectionColors);
					check.SupportButtonTintList = myColorStateList;

					SetNativeControl(check);
					// Subscribed after SetNativeControl, because Control is null until that call.
					Control.CheckedChange += Control_CheckedChange;
					
				}
			}
        }

        void Control_CheckedChange(object sender, Android.Widget.CompoundButton.CheckedChangeEventArgs e)
        {
			// Android raises CheckedChange only when the state really changes, so the write from
			// OnElementPropertyChanged echoes back here once with the same value and the round
			// trip stops.
			Element.IsPressed = Control.Checked;
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == "IsPressed")
            {
                Control.Checked = Element.IsPressed;
            }
        }

        
    }
}
