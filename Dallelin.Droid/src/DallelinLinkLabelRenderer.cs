/*
 * Renders a LinkLabel as an Android TextView with clickable web URLs. When OpenLinkNatively is
 * false, the text is parsed as HTML and plain URLs are linkified. SpanHelper then replaces every
 * URL span with one that calls the label's OnLinkClicked. Otherwise the text stays with the base
 * renderer, using the view's web URL auto linking. Font, size and color are applied when an
 * element is attached and again when those properties change.
 */
using Android.Content;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Java.Lang;
using System.Linq;
using System;
using Android.Widget;

using Label = Dallelin.LinkLabel;

using AndroidColor = Android.Graphics.Color;
using XLabel = Xamarin.Forms.Label;

using Xamarin.Forms.Platform.Android;

namespace Dallelin.Droid
{
    public class DallelinLinkLabelRenderer : LabelRenderer
    {
        /// <summary>
        /// The element cast to LinkLabel, kept for OpenLinkNatively, Text and OnLinkClicked in
        /// later property changes.
        /// </summary>
        Label olabel;

        public DallelinLinkLabelRenderer(Context cnt) : base(cnt)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<XLabel> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                olabel = (Label)e.NewElement;
                // Make sure the LinkLabel inherits the defined font from the LinkLabel class
                FontUtils.SetFont(Control);
                // Size is set in density independent pixels so it follows the Forms FontSize.
                Control.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)olabel.FontSize);

                Control.LinksClickable = true;
                Control.AutoLinkMask = Android.Text.Util.MatchOptions.WebUrls;
                Control.MovementMethod = LinkMovementMethod.Instance;
                Control.SetTextColor(olabel.TextColor.ToAndroid());
                if (!olabel.OpenLinkNatively)
                {
                    SetTextViewHTML(Control, olabel.Text);
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // Text changes redo the HTML conversion only in the non-native mode; in native mode
            // the base renderer's text update is kept.
            if (e.PropertyName == Xamarin.Forms.Label.TextProperty.PropertyName)
            {
                if (!olabel.OpenLinkNatively)
                {
                    SetTextViewHTML(Control, olabel.Text);
                }
            }
            else if (e.PropertyName == Xamarin.Forms.Label.FontAttributesProperty.PropertyName ||
                e.PropertyName == Xamarin.Forms.Label.FontSizeProperty.PropertyName)
            {
                FontUtils.SetFont(Control);
                Control.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)Element.FontSize);
            }
            else if (e.PropertyName == Xamarin.Forms.Label.TextColorProperty.PropertyName)
            {
                Control.SetTextColor(Element.TextColor.ToAndroid());
            }
        }

        protected void SetTextViewHTML(Android.Widget.TextView text, string html)
        {
            // Null or empty text clears the view instead of parsing.
            if (string.IsNullOrEmpty(html))
            {
                text.Text = "";
                return;
            }
            try
            {
                var sequence = SpanHelper.FromHtml(html);
                var strBuilder = new SpannableStringBuilder(sequence);

                try
                {
                    // Linkify adds URL spans for plain URLs in the text. A NullPointerException
                    // from it is ignored, so the spans from HTML anchors are still converted.
                    Android.Text.Util.Linkify.AddLinks(strBuilder, Android.Text.Util.MatchOptions.WebUrls);
                }
                catch (NullPointerException) { }
                catch (System.Exception e)
                {
                    Logger.LogException<DefaultLogFilter>(e, "SetTextViewHTML");
                }

                // Loop through and replace all the URLSpans
                foreach (var span in strBuilder.GetSpans(0, sequence.Length(), Class.FromType(typeof(URLSpan))).Where((sp) => sp is URLSpan))
                {
                    SpanHelper.SwapLinkSpanToClickable(strBuilder, span as URLSpan, olabel.OnLinkClicked);
                }
                text.SetText(strBuilder, Android.Widget.TextView.BufferType.Normal);
                // The movement method is set again so clicks reach the new spans.
                text.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;
            }
            catch(System.Exception e)
            {
                // Any failure is logged and leaves the view's previous text in place.
                Logger.LogException<DefaultLogFilter>(e, "SetTextViewHTML");
            }
        }
    }
}
