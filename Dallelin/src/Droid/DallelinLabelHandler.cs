/*
 * Handler for DallelinLabel that applies the element's bold, italic and underline flags to the
 * platform text view, both when the view is created and again after each property update.
 */
using System;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Handlers;
using Android.Widget;
using Android.Graphics;
using AndroidX.AppCompat.Widget;

namespace Dallelin.Droid
{
    public class DallelinLabelHandler : LabelHandler
    {
        private DallelinLabel Element => VirtualView as DallelinLabel;
        private AppCompatTextView Control => PlatformView;

        protected override AppCompatTextView CreatePlatformView()
        {
            var view = base.CreatePlatformView();

            view.SetFont(Element.IsBold, Element.IsItalic);

            if (Element.IsUnderlined)
                view.PaintFlags = PaintFlags.UnderlineText | view.PaintFlags;

            return view;
        }

        public override void UpdateValue(string property)
        {
            // Any exception from the base update or from the restyling is logged and swallowed, so
            // a failing property update does not propagate further.
            try
            {
                base.UpdateValue(property);

                Control.SetFont(Element.IsBold, Element.IsItalic);

                if (Element.IsUnderlined)
                    Control.PaintFlags = PaintFlags.UnderlineText | Control.PaintFlags;
            }
            catch (Exception e)
            {
                Logger.LogException(e);
            }
           
        }
    }
}
