/*
 * Supports restyling of spans in text built from HTML. FromHtml parses markup into spanned text,
 * and MakeSpanSpecial or SwapLinkSpanToClickable then replace one existing span with a custom span
 * over the same range and flags. The custom bold and italic spans force the app's fonts and a
 * dp-based text size, which ResolutionHelper converts to pixels at draw time.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.OS;
using Android.Content;
using Android.Util;

namespace Dallelin.Droid
{
    class ItalicSpan : StyleSpan
    {
        private readonly float fontSizeInPx;
        private readonly Color color;
        public ItalicSpan(float fontSizeInPx, Color color) : base(TypefaceStyle.Italic)
        {
            this.fontSizeInPx = fontSizeInPx;
            this.color = color;
        }

        /// <summary>
        /// Overrides the base italic styling entirely: the app's italic typeface, size and colour
        /// all replace the paint's values.
        /// </summary>
        public override void UpdateDrawState(TextPaint ds)
        {
            ds.SetTypeface(FontUtils.Instance.ItalicFont);
            ds.TextSize = ResolutionHelper.DpToPixel(fontSizeInPx);
            ds.Color = color;
        }
    }

    class BoldSpan : StyleSpan
    {
        private float fontSizeInPx;
        public BoldSpan(float fontSizeInPx) : base(TypefaceStyle.Bold)
        {
            this.fontSizeInPx = fontSizeInPx;
        }

        public override void UpdateDrawState(TextPaint ds)
        {
            ds.SetTypeface(FontUtils.Instance.BoldFont);
            ds.TextSize = ResolutionHelper.DpToPixel(fontSizeInPx);
        }
    }

    class ResolutionHelper
    {
        /// <summary>
        /// Scales by screen density: 16 dp on a display with density 2.0 gives 32 px.
        /// </summary>
        public static float DpToPixel(float dp)
        {
            var resources = Application.Context.Resources;
            return TypedValue.ApplyDimension(ComplexUnitType.Dip, dp, resources.DisplayMetrics);
        }
    }

    class SpanHelper
    {
        public static ISpanned FromHtml(string html)
        {
            // API 24 and later require a mode argument; legacy mode keeps the parsing behaviour of
            // the one-argument call.
            if ((int)Build.VERSION.SdkInt >= 24)
            {
                return Html.FromHtml(html, FromHtmlOptions.ModeLegacy);
            }
            else
            {
                return Html.FromHtml(html);
            }
        }

        public static void MakeSpanSpecial(SpannableStringBuilder strBuilder, StyleSpan span,
            float fontSizeInDp, bool bold, bool italic, Color color) {
            var spanStart = strBuilder.GetSpanStart(span);
            var spanEnd = strBuilder.GetSpanEnd(span);
            // A span that is not attached reports -1 for both ends, so it is skipped along with
            // empty spans.
            if (spanEnd > spanStart)
            {
                var spanFlags = strBuilder.GetSpanFlags(span);
                strBuilder.RemoveSpan(span);
                StyleSpan itSpan;
                // Only the bold flag picks the class; a request that is not bold gets the italic
                // span with the given colour.
                if (!bold)
                {
                    itSpan = new ItalicSpan(fontSizeInDp, color);
                }
                else
                {
                    itSpan = new BoldSpan(fontSizeInDp);
                }
                strBuilder.SetSpan(itSpan, spanStart, spanEnd, spanFlags);
            }
        }

        public static void SwapLinkSpanToClickable(SpannableStringBuilder strBuilder, URLSpan span, Action<string> clickedAction)
        {
            var spanStart = strBuilder.GetSpanStart(span);
            var spanEnd = strBuilder.GetSpanEnd(span);
            var spanFlags = strBuilder.GetSpanFlags(span);
            var url = span.URL;
            strBuilder.RemoveSpan(span);

            // The click callback receives the link's URL, and the null-conditional call makes the
            // span inert when no action is given.
            var newSpan = new XamarinClickableSpan(() => { clickedAction?.Invoke(span.URL); }, span.URL);
            strBuilder.SetSpan(newSpan, spanStart, spanEnd, spanFlags);
        }
    }
}
