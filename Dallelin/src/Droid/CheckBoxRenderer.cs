/*
 * Builds an AppCompat check box for each CheckBox element and keeps its checked state and the
 * element's IsPressed property in step both ways: the native CheckedChange event writes IsPressed,
 * and an IsPressed property change writes Checked back. The offset and tint list are applied once,
 * when the native control is created.
 */
using Android.Content;
using Android.Content.Res;
using Android.Widget;
using AndroidX.AppCompat.Content.Res;
using AndroidX.AppCompat.Widget;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls.Platform;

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
                // The native control is created only once, so a later element swap reuses it and
                // does not subscribe CheckedChange a second time.
                if (Control == null)
                {
                    AppCompatCheckBox checkBox = new AppCompatCheckBox(Context);

                    int padding = Resources.GetDimensionPixelSize(Resource.Dimension.xxxxsmall_spacing);
                    // Shifts the box left by the full spacing and up by half of it; integer
                    // division truncates, so a 5 px spacing gives -5 and -2.
                    checkBox.TranslationX = -padding;
                    checkBox.TranslationY = -padding / 2;
                    checkBox.CompoundDrawablePadding = 0;


                    var checkBoxColorStateList = AppCompatResources.GetColorStateList(Context, Resource.Color.CheckBoxSelectionColors);
                    checkBox.SupportButtonTintList = checkBoxColorStateList;

                    SetNativeControl(checkBox);


               
                    Control.CheckedChange += Control_CheckedChange;
                }
            }
        }

 

        private void Control_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            Element.IsPressed = Control.Checked;
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // Setting Checked here can raise CheckedChange, which writes the same value back to
            // IsPressed; because the value is then unchanged, neither side fires again and the two
            // updates do not loop.
            if (e.PropertyName == "IsPressed")
            {
                Control.Checked = Element.IsPressed;
            }
        }
    }
}
