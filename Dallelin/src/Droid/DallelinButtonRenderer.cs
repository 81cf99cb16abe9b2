/*
 * Styles DallelinButton elements through the ButtonRenderer: font weight from FontAttributes, text
 * size in Dip and text color. Button types other than Standard and Red lose the press shadow and
 * get a fixed elevation instead, and buttons with a visible image get a highlightable background.
 * On each property change the plain text color is written first, then SetSpecialTextColor replaces
 * it with the readable disabled color when the button is disabled and has HasReadableDisabledColor
 * set. That override must therefore always run after the plain color.
 */
using Android.Content;
using Android.Runtime;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Controls;
using Android.Widget;
using System;
using System.ComponentModel;
using Android.Graphics;
using Android.Views;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls.Compatibility.Platform.Android.AppCompat;
using Android.Graphics.Drawables.Shapes;
using Color = Android.Graphics.Color;
using ShapeDrawable = Android.Graphics.Drawables.ShapeDrawable;
using Android.Graphics.Drawables;

namespace Dallelin.Droid
{
    public class DallelinButtonRenderer : ButtonRenderer
    {
        public DallelinButtonRenderer(Context cnt) : base(cnt)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Microsoft.Maui.Controls.Button> e)
        {
            base.OnElementChanged(e);

            DallelinButton button = e.NewElement as DallelinButton;
            if (button != null)
            {   
                // HasFlag is used because FontAttributes can combine flags; Bold together with
                // Italic still selects the bold font.
                FontUtils.SetFont(Control, (button.FontAttributes).HasFlag((FontAttributes.Bold)));
                Control.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)Element.FontSize);
                Control.SetTextColor(button.TextColor.ToAndroid());

                // The image-background branch below is reached only by Standard or Red buttons,
                // because every other type is handled here.
                if (button.Type != DallelinButtonType.Standard && button.Type != DallelinButtonType.Red)
                {
                    //cancel shadows
                    Control.OutlineProvider = ViewOutlineProvider.Bounds;
                    Control.StateListAnimator = null;
                    // The elevation is a pixel dimension resource and takes the place of the
                    // animator-driven shadow removed above.
                    Control.Elevation = (float)Resources.GetDimensionPixelSize(Resource.Dimension.custom_widget_choice_selected_elevation);
                }
                else if (e.NewElement is DallelinButtonWithImage && (e.NewElement as DallelinButtonWithImage).ImageVisible)
                {
                    Control.SetBackgroundResource(Resource.Drawable.button_base_highlightable);
                }
                
                SetSpecialTextColor(button);
            }
        }

        void SetSpecialTextColor(DallelinButton btn)
        {
            if(Control != null)
            {
                if (!btn.IsEnabled && btn.HasReadableDisabledColor)
                {
                    Control.SetTextColor(StyleGuide.ReadableButtonDisabledColor.ToAndroid());
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // Elements that are not DallelinButton get only the base behaviour.
            if (!(Element is DallelinButton))
                return;

            DallelinButton button = Element as DallelinButton;
            // Rewriting the color on every change also undoes the disabled override once IsEnabled
            // turns true again.
            Control.SetTextColor(button.TextColor.ToAndroid());
            SetSpecialTextColor(button);
            
            if (e.PropertyName == "ImageVisible" && Element is DallelinButtonWithImage)
            {
                if ((Element as DallelinButtonWithImage).ImageVisible)
                {
                    Control.SetBackgroundResource(Resource.Drawable.button_base_highlightable);
                }
                else
                {
                    // Hiding the image clears the background entirely instead of restoring a
                    // default one.
                    Control.Background = null;
                }

            }
            else if (e.PropertyName == Microsoft.Maui.Controls.Button.FontAttributesProperty.PropertyName || e.PropertyName == Microsoft.Maui.Controls.Button.FontSizeProperty.PropertyName)
            {
                FontUtils.SetFont(Control, (Element.FontAttributes).HasFlag((FontAttributes.Bold)));
                Control.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)Element.FontSize);
            }
            else if(e.PropertyName == Microsoft.Maui.Controls.Button.IsEnabledProperty.PropertyName || e.PropertyName == DallelinButton.HasReadableDisabledColorProperty.PropertyName)
            {
                SetSpecialTextColor(Element as DallelinButton);
            }
        }
    }
}
