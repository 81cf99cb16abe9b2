/*
 * Renders a PrivacyLinkLabel as an Android text view in which fixed ranges of the label's
 * CleanText are clickable, each one calling OnLinkClicked with its own URL. OnElementChanged
 * stores the element and sets the font, color, size and text. Later Text, FontAttributes, IsItalic
 * and TextColor changes redo only the matching part. SetText can turn on web URL auto-linking
 * first, and SetTextViewHTML then places one clickable span for each entry from GetSpans at that
 * entry's start and end offsets.
 */
using System.ComponentModel;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Text.Util;
using Android.Util;
using Android.Widget;
using Java.Lang;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Controls.Shapes;
using System;

namespace Dallelin.Droid
{
    public class DallelinPrivacyLinkLabelRenderer : LabelRenderer
    {
        /// <summary>
        /// Set from each new element; property changes and the click callbacks read it.
        /// </summary>
        PrivacyLinkLabel olabel;

        public DallelinPrivacyLinkLabelRenderer(Android.Content.Context cnt) : base(cnt)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Microsoft.Maui.Controls.Label> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                olabel = (PrivacyLinkLabel)e.NewElement;

                SetFont(olabel);

                SetTextColor(olabel);

                // Android's TextSize setter takes scaled pixels, so FontSize is applied as sp
                // here.
                Control.TextSize = (float)Element.FontSize;

                SetText();
            }
        }

        private void SetTextColor(PrivacyLinkLabel e)
        {
            // Reads the stored label rather than the parameter; in every call shown, both refer to
            // the same element.
            this.Control.SetTextColor(olabel.TextColor.ToAndroid());
        }

        private void SetFont(PrivacyLinkLabel e)
        {
            // Italic takes priority over bold: a label that is both italic and bold gets only the
            // italic font.
            if (e.IsItalic)
            {
                Control.SetFont(false, true);
            }
            else if (e.FontAttributes == FontAttributes.Bold)
            {
                Control.SetFont(true);
            }
            else
            {
                Control.SetFont();
            }
        }

        private void SetText()
        {
            // clickable lables support or not
            if (olabel.EnableWebLinksAlso)
            {
                // With this option on, bare web addresses in the text also become links, alongside
                // the clickable ranges.
                this.Control.LinksClickable = true;
                this.Control.AutoLinkMask = MatchOptions.WebUrls;
                this.Control.MovementMethod = LinkMovementMethod.Instance;
                SetTextViewHTML(Control, olabel.CleanText);
            }
            else
            {
                // The auto-link mask and movement method are left unchanged here; SetTextViewHTML
                // still installs LinkMovementMethod for the clickable ranges.
                this.Control.LinksClickable = false;
                SetTextViewHTML(Control, olabel.CleanText);
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == Microsoft.Maui.Controls.Label.TextProperty.PropertyName)
            {
                // On a text change the font is reapplied together with the rebuilt text.
                SetFont(olabel);
                SetText();
            }
            else if (e.PropertyName == Microsoft.Maui.Controls.Label.FontAttributesProperty.PropertyName || e.PropertyName == "IsItalic")
            {
                SetFont(olabel);
            }
            else if (e.PropertyName == Microsoft.Maui.Controls.Label.TextColorProperty.PropertyName)
            {
                SetTextColor(olabel);
            }
        }

        protected void SetTextViewHTML(TextView textview, string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                textview.Text = "";
                return;
            }

            try
            {
                // The text is taken literally; spans are placed by offset rather than parsed from
                // markup.
                var sequence = new SpannableStringBuilder(text);

                foreach (var item in olabel.GetSpans())
                {
                    // With InclusiveExclusive, a span with StartOffset 10 and EndOffset 24 covers
                    // characters 10 to 23. Each span calls OnLinkClicked with its own LinkUrl, and
                    // a C# foreach gives every iteration a fresh item for the lambda to capture.
                    sequence.SetSpan(new XamarinClickableSpan(() => {
                        olabel.OnLinkClicked(item.LinkUrl);
                    }, item.SpanText, item.Underlined, StyleGuide.DefaultBlueColor), item.StartOffset, item.EndOffset, SpanTypes.InclusiveExclusive);
                }

                textview.SetText(sequence, TextView.BufferType.Normal);
                textview.MovementMethod = LinkMovementMethod.Instance;
            }
            catch (System.Exception e)
            {
                // An offset outside the text makes SetSpan throw; the error is logged and the view
                // keeps its previous text.
                Logger.LogException<DefaultLogFilter>(e);
            }
        }
    }
}
