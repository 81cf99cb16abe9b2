/*
 * Android renderer that styles DallelinButton controls when they are created and again when bound
 * properties change. OnElementChanged applies the bold or regular font, the text size, a flat
 * fixed elevation, an optional highlight background and, for the add-friend type, an icon with
 * padding. OnElementPropertyChanged reapplies only the part tied to the changed property, and
 * shares SetSpecialTextColor with OnElementChanged for the disabled text color.
 */
using Android.Content;
using Android.Graphics.Drawables;
using System.ComponentModel;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Dallelin.Droid
{
    public class DallelinButtonRenderer : ButtonRenderer
    {
        public DallelinButtonRenderer(Context cnt) : base(cnt)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement is DallelinButton btn)
            {
                FontUtils.SetFont(this.Control,
                    btn.FontAttributes.HasFlag(FontAttributes.Bold),
                    false);
                // Sp units make the text size follow the user's system font scale, matching the
                // Forms FontSize.
                Control.SetTextSize(Android.Util.ComplexUnitType.Sp, (float)Element.FontSize);

                if (btn.Type != DallelinButtonType.Transparent && btn.Type != DallelinButtonType.TextOnly)
                {
                    //Work around the worse default style ever...
                    Control.OutlineProvider = Android.Views.ViewOutlineProvider.Bounds;
                    // Without a state list animator, the press animation cannot replace the fixed
                    // elevation set on the next line.
                    Control.StateListAnimator = null;
                    Control.Elevation = Resources.GetDimensionPixelSize(Resource.Dimension.inPageButtonElevation);
                }

                // This covers an image that is already visible at creation; later toggles of
                // ImageVisible are handled in OnElementPropertyChanged.
                if (e.NewElement is DallelinButtonWithImage && (e.NewElement as DallelinButtonWithImage).ImageVisible)
                {
                    Control.SetBackgroundResource(Resource.Drawable.button_base_highlightable);
                }

                if (btn.Type == DallelinButtonType.AddFriendButton)
                {
                    // Puts the friend icon on the left of the text; the zeros leave the top, right
                    // and bottom without a drawable.
                    Control.SetCompoundDrawablesWithIntrinsicBounds(Resource.Drawable.menuItemFriend, 0, 0, 0);
                    int imgpadding = Resources.GetDimensionPixelSize(Resource.Dimension.buttonTextImagePadding);
                    Control.CompoundDrawablePadding = imgpadding;

                    int padding = Resources.GetDimensionPixelSize(Resource.Dimension.buttonTextPadding);
                    // Horizontal padding only; top and bottom padding are set to zero.
                    Control.SetPadding(padding, 0, padding, 0);
                }

                SetSpecialTextColor();
            }
        }

        void SetSpecialTextColor()
        {
            // Assumes Element is a DallelinButton; the disabled color is set only when the button
            // is disabled and opts in.
            if (!Element.IsEnabled && (Element as DallelinButton).HasReadableDisabledColor)
            {
                Control.SetTextColor(StyleGuide.ReadableButtonDisabledColor.ToAndroid());
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == "ImageVisible" && Element is DallelinButtonWithImage)
            {
                if ((Element as DallelinButtonWithImage).ImageVisible)
                {
                    Control.SetBackgroundResource(Resource.Drawable.button_base_highlightable);
                }
                else
                {
                    // With the image hidden, the button is left with no background drawable at
                    // all, not the default one.
                    Control.Background = null;
                }
            }

            // Font weight and size are applied together, so a change to either property reapplies
            // both.
            if (e.PropertyName == Button.FontAttributesProperty.PropertyName || e.PropertyName == Button.FontSizeProperty.PropertyName)
            {
                FontUtils.SetFont(this.Control,
                    Element.FontAttributes.HasFlag(FontAttributes.Bold),
                    false);
                Control.SetTextSize(Android.Util.ComplexUnitType.Sp, (float)Element.FontSize);
            }

            // The disabled color depends on both the enabled state and the opt-in flag, so a
            // change to either rechecks it.
            if (e.PropertyName == Button.IsEnabledProperty.PropertyName || e.PropertyName == DallelinButton.HasReadableDisabledColorProperty.PropertyName)
            {
                SetSpecialTextColor();
            }
        }
    }
}
