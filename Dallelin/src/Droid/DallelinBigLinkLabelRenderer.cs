/*
 * Renders a BigLinkLabel as an Android TextView whose web URLs are clickable. On attach and on
 * each Text change it reapplies the font and the default text size. Unless OpenLinkNatively is
 * set, the text is parsed as HTML, URLs are linkified, and each URL span is swapped for a
 * clickable span that passes the URL to the label's OnLinkClicked. The olabel field is set in
 * OnElementChanged and read by later property changes and link callbacks, so it must be set before
 * they run.
 */
using Android.Content;
using Android.Text.Method;
using Android.Text.Util;
using Android.Text.Style;
using Android.Text;
using System.ComponentModel;
using Android.Runtime;
using Android.Animation;
using Android.Widget;
using System;
using Android.Views;
using Android.Util;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Dallelin.Droid
{
    public class DallelinBigLinkLabelRenderer : LabelRenderer
    {
        /// <summary>
        /// Holds the attached element cast to BigLinkLabel; any other Label type makes that cast
        /// throw.
        /// </summary>
        BigLinkLabel olabel;
        public DallelinBigLinkLabelRenderer(Context cnt) : base(cnt)
        {
            
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);
            if(e.NewElement!=null)
            {
                olabel = (BigLinkLabel)e.NewElement;
                SetFont(olabel);

                //set new render size in SP (Scale Pixel)
                Control.TextSize = (float)StyleGuide.DefaultFontSize;

                // Auto-link and LinkMovementMethod make raw URLs tappable even when the HTML path
                // below is skipped.
                Control.LinksClickable = true;
                Control.AutoLinkMask = MatchOptions.WebUrls;
                Control.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;
                if(!olabel.OpenLinkNatively)
                    SetTextViewHTML(Control, olabel.Text);
            }
        }

        private void SetFont(BigLinkLabel e)
        {
            FontUtils.SetFont(Control, e.FontAttributes == FontAttributes.Bold);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if(e.PropertyName == Label.TextProperty.PropertyName)
            {
                SetFont(olabel);
                Control.TextSize = (float)StyleGuide.DefaultFontSize;
                if(!olabel.OpenLinkNatively)
                    SetTextViewHTML(Control, olabel.Text);
            }
            else if(e.PropertyName == Label.FontAttributesProperty.PropertyName)
            {
                SetFont(olabel);
            }
        }

        protected void makeLinkClickable(SpannableStringBuilder strBuilder,URLSpan span, Action<string> clickedAction)
        {
            // Start, end and flags are read before RemoveSpan, so the replacement covers the same
            // characters with the same span behaviour.
            int start = strBuilder.GetSpanStart(span);
            int end = strBuilder.GetSpanEnd(span);
            SpanTypes flags = strBuilder.GetSpanFlags(span);
            string url = span.URL;
            strBuilder.RemoveSpan(span);
            // The click passes the span's URL to clickedAction; a null action makes the click do
            // nothing.
            strBuilder.SetSpan(new XamarinClickableSpan(()=>clickedAction?.Invoke(span.URL),span.URL,false), start, end, flags);
            
           
        }


        // Returns displayable styled text from the provided HTML string. Any <img> 
        // tags in the HTML will display as a generic replacement image which your program can then go through 
        // and replace with real images.
#pragma warning disable 618
        public static ISpanned FromHtml(string html)
        {

            if ((int)Android.OS.Build.VERSION.SdkInt >= 24)
            {
                // FROM_HTML_MODE_LEGACY is the behaviour that was used for versions below android N
                // we are using this flag to give a consistent behaviour
                return Android.Text.Html.FromHtml(html, FromHtmlOptions.ModeLegacy);
            }
            else
            {
                return Android.Text.Html.FromHtml(html);
            }
        }

        protected void SetTextViewHTML(TextView text, string html)
        {
            // Null or empty HTML clears the view without parsing.
            if (string.IsNullOrEmpty(html))
            {
                text.Text = "";
                return;
            }
            try
            {
                ISpanned sequence = FromHtml(html);
                SpannableStringBuilder strBuilder = new SpannableStringBuilder(sequence);
                // Linkify adds URLSpans for bare web addresses alongside the anchors produced from
                // the HTML, so both kinds are rewritten below.
                Linkify.AddLinks(strBuilder, MatchOptions.WebUrls);

                var sequenceLength = sequence.Length();

                // Linkify adds spans without changing the text, so the parsed length covers the
                // whole builder.
                var ssarr = strBuilder.GetSpans(0, sequenceLength, Java.Lang.Class.FromType(typeof(Android.Text.Style.URLSpan)));


          
                foreach (var span in ssarr.Where(sp=>sp is URLSpan))
                {
                    makeLinkClickable(strBuilder, span as URLSpan, olabel.OnLinkClicked);
                }

                text.SetText(strBuilder, TextView.BufferType.Normal);
                    text.MovementMethod = LinkMovementMethod.Instance;
            }
            catch (Exception e)
            {
                // A parse or span failure is logged and leaves the view's previous text in place.
                Logger.LogException(e);
            }
        }
    }
}
