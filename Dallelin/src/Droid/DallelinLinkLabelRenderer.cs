/*
 * Renders a LinkLabel as an Android text view with clickable web links. OnElementChanged stores
 * the element, sets the font, the size in dip, and the text and link colors, and turns on URL
 * auto-linking with LinkMovementMethod. Unless OpenLinkNatively is set, SetTextViewHTML also
 * parses the text as HTML and swaps its URL spans for spans that call the label's OnLinkClicked.
 * Property changes then update the text, font, color or link color, but only after a probe read
 * shows that the native control is still usable.
 */
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Text.Util;
using Android.Util;
using Android.Widget;
using Java.Lang;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Controls.Shapes;
using System;
using System.ComponentModel;
using System.Linq;

namespace Dallelin.Droid
{
    public class DallelinLinkLabelRenderer : LabelRenderer
    {
        /// <summary>
        /// Set for each new element; property changes and the link click callbacks read it later.
        /// </summary>
        private LinkLabel olabel;
        /// <summary>
        /// Written on every property change; because the field is static, all instances of this
        /// renderer share it.
        /// </summary>
        public static int HACK_curcol; // interesting, faszom sem tudom miert ez a peldanyon belul baszik igy el! GOOGLE PLS

        public DallelinLinkLabelRenderer(Android.Content.Context cnt) : base(cnt)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Microsoft.Maui.Controls.Label> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                this.olabel = (LinkLabel)e.NewElement;

                this.Control.SetFont();

                // The size is given in dip so the element's FontSize scales with screen density.
                this.Control.SetTextSize(ComplexUnitType.Dip, (float)olabel.FontSize);
                this.Control.LinksClickable = true;
                // When OpenLinkNatively is set, no HTML conversion happens, and this mask alone
                // turns web addresses into standard URL links.
                this.Control.AutoLinkMask = MatchOptions.WebUrls;

                this.Control.MovementMethod = LinkMovementMethod.Instance;

                Control.SetTextColor(olabel.TextColor.ToAndroid());
                Control.SetLinkTextColor(olabel.LinkColor.ToAndroid());

                // ezt, MEGINT az Android 5-es naplloig le kell tiltani, mert a Spannable str miatt a linkek egy igen hosszu
                // szoveggel lesznek teleszrva
                if (!olabel.OpenLinkNatively)
                    SetTextViewHTML(Control, olabel.Text);
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // bizony, mar Android Naplloban is Detached lehet a Control, KIVETVE, ha nem az, pl. amikor ez hivodik 
            // private void Update() { this.NativeView.SetTextColor(this.TextColor.ToAndroid()); }
            // ezert ezt sajnos igy kell elnyomni!!! WTF!!!!!! 18-03-23

            bool hackDisposed = false;
            // Reading CurrentTextColor serves as a probe: if the native view is already disposed,
            // the read throws ObjectDisposedException, the event is logged, and the rest of the
            // update is skipped.
            try
            {
                DallelinLinkLabelRenderer.HACK_curcol = base.Control.CurrentTextColor;
            }
            catch (ObjectDisposedException)
            {
                hackDisposed = true;
                CrashTracking.LogEvent("DallelinLinkLabelRenderer_OnElementPropertyChanged_Disposed");
            }

            if (hackDisposed == false)
            {
                // A text change reruns the HTML conversion only when links are handled in the app;
                // otherwise the base renderer's text update stands.
                if (e.PropertyName == Microsoft.Maui.Controls.Label.TextProperty.PropertyName)
                {
                    if (!olabel.OpenLinkNatively)
                        SetTextViewHTML(Control, olabel.Text);
                }
                else if (e.PropertyName == Microsoft.Maui.Controls.Label.FontAttributesProperty.PropertyName || e.PropertyName == Microsoft.Maui.Controls.Label.FontSizeProperty.PropertyName)
                {
                    // Both font changes reapply the app font and the dip size together.
                    this.Control.SetFont();
                    this.Control.SetTextSize(ComplexUnitType.Dip, (float)Element.FontSize);
                }
                else if (e.PropertyName == Microsoft.Maui.Controls.Label.TextColorProperty.PropertyName)
                {
                    Control.SetTextColor(Element.TextColor.ToAndroid());
                }
                else if (e.PropertyName == LinkLabel.IsDarkProperty.PropertyName) // based on ContextButton version of Link
                {
                    // When IsDark changes, both the text color and the link color are read again
                    // from the element.
                    this.Control.SetTextColor((Element).TextColor.ToAndroid());
                    this.Control.SetLinkTextColor(((LinkLabel)this.Element).LinkColor.ToAndroid()); // beleegetsuk a dolgot a render-elesbe is, ha valtoztatnak rajta
                }
            }
        }


        protected void SetTextViewHTML(TextView text, string html)
        {
            // Null or empty input clears the view and skips parsing.
            if (string.IsNullOrEmpty(html))
            {
                text.Text = "";
                return;
            }

            try
            {
                ISpanned sequence = SpanHelper.FromHtml(html);
                SpannableStringBuilder strBuilder = new SpannableStringBuilder(sequence);

                // Linkify adds URLSpans for bare web addresses on top of any anchor spans the HTML
                // already produced.
                Android.Text.Util.Linkify.AddLinks(strBuilder, MatchOptions.WebUrls);

                // All URLSpans over the whole text, from both HTML anchors and Linkify, are
                // collected so that each one can be replaced.
                Java.Lang.Object[] urls = strBuilder.GetSpans(0, sequence.Length(), Java.Lang.Class.FromType(typeof(Android.Text.Style.URLSpan)));

                foreach (var oSpan in urls.Where((sp) => sp is URLSpan))
                {
                    // Vegyuk ki
                    {
                        // Each URL span is replaced by a clickable span that calls OnLinkClicked
                        // and is drawn in LinkColor.
                        SpanHelper.SwapLinkSpanToClickable(strBuilder, oSpan as URLSpan, this.olabel.OnLinkClicked, olabel.LinkColor);
                    }
                }

                // finally
                text.SetText(strBuilder, TextView.BufferType.Normal);
                // LinkMovementMethod is what makes the spans respond to taps.
                text.MovementMethod = LinkMovementMethod.Instance;
            }
            catch (System.Exception e)
            {
                // A failure while parsing or building spans is logged, and the view keeps whatever
                // state it had reached before the failing step.
                Logger.LogException<DefaultLogFilter>(e);
            }
        }
    }
}
