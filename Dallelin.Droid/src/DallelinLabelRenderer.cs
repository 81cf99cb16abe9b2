/*
 * Android renderer for Label that caches the attached element and its DallelinLabel cast when the
 * element changes. It then uses the cached cast on later property changes to reapply the typeface
 * and the dip size. Any exception in property-change handling, including one from the base
 * renderer, goes to the crash reporter instead of propagating.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Text.Method;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Dallelin.Droid
{
    /// <summary>
    /// Applies custom font, bold, italic and underline from DallelinLabel; plain Labels only get
    /// the default font.
    /// </summary>
    public class DallelinLabelRenderer : LabelRenderer
    {
        private Xamarin.Forms.Label label;
        /// <summary>
        /// Null when the attached Label is a plain Label, which makes the font calls fall back to
        /// the default style.
        /// </summary>
        private DallelinLabel olabel;

        public DallelinLabelRenderer(Context cnt) : base(cnt)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Label> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                label = e.NewElement;
                olabel = label as DallelinLabel;
                if (olabel != null)
                {
                    FontUtils.SetFont(Control, olabel.IsBold, olabel.IsItalic);
                    // The size is given in dip units taken straight from the element's FontSize.
                    Control.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)Element.FontSize);

                    if (olabel.IsUnderlined)
                    {
                        // Adds the underline bit while keeping the existing paint flags. Nothing
                        // in this renderer clears it if IsUnderlined later becomes false.
                        Control.PaintFlags = PaintFlags.UnderlineText | Control.PaintFlags;
                    }
                }
                else
                {
                    FontUtils.SetFont(Control, false, false);
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                base.OnElementPropertyChanged(sender, e);
                // A FontSize or FontAttributes change reapplies the typeface, with bold and italic
                // from DallelinLabel when available, and then the dip size.
                if (e.PropertyName == Xamarin.Forms.Label.FontSizeProperty.PropertyName || e.PropertyName == Xamarin.Forms.Label.FontAttributesProperty.PropertyName)
                {
                    if (olabel != null)
                    {
                        FontUtils.SetFont(Control, olabel.IsBold, olabel.IsItalic);
                    }
                    else
                    {
                        FontUtils.SetFont(Control);
                    }
                    Control.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)Element.FontSize);
                }
                else if (e.PropertyName == Dallelin.DallelinLabel.IsBoldProperty.PropertyName)
                {
                    // This branch is reached only for DallelinLabel, so olabel is set here.
                    FontUtils.SetFont(Control, olabel.IsBold, olabel.IsItalic);
                    Control.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)Element.FontSize);
                }
            }
            catch(Exception ex)
            {
                CrashTracking.HandleCrashWithReport(ex, null);
            }
        }
    }
}
