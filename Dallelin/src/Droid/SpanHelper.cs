/*
 * Helpers for rich text in Android TextViews. They parse HTML into spanned text, replace a style
 * span with a custom bold or italic span over the same range, and replace a link span with a
 * clickable span that passes the link's URL to a callback. XamarinClickableSpan draws its text in
 * a given colour, with an optional underline, and runs its action on click.
 */
using System;
using Maui.Controls.Sample;

namespace Dallelin.Droid
{
    using Android.OS;
    using Android.Text;
    using Android.Text.Style;
    using Android.Views;

    internal class SpanHelper
    {
        public static ISpanned FromHtml(string html)
        {
            // Android N and later use the overload with legacy mode; older versions have only the
            // single-argument form.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
                return Html.FromHtml(html, FromHtmlOptions.ModeLegacy);

            return Html.FromHtml(html);

        }

        public static void MakeSpanSpecial(SpannableStringBuilder strBuilder, StyleSpan span, float fontSizeInDp, bool bold, bool italic, Android.Graphics.Color color)
        {
            var start = strBuilder.GetSpanStart(span);
            var end = strBuilder.GetSpanEnd(span);
            // Leaves empty spans and spans missing from the builder unchanged. A missing span
            // gives -1 for both start and end, so the test fails.
            if (end > start)
            {
                var flags = strBuilder.GetSpanFlags(span);
                strBuilder.RemoveSpan(span);

                //create a new span
                var newSpan = !bold ? (StyleSpan)new ItalicSpan(fontSizeInDp, color) : new BoldSpan(fontSizeInDp);

                // The replacement keeps the removed span's range and flags. With bold set it is a
                // BoldSpan of the given size; otherwise it is an ItalicSpan with size and colour.
                strBuilder.SetSpan(newSpan, start, end, flags);
            }
        }

        /// <summary>
        /// Keeps the original range and flags. The new span is drawn without an underline, and
        /// clickedAction may be null.
        /// </summary>
        public static void SwapLinkSpanToClickable(SpannableStringBuilder strBuilder, URLSpan span, Action<string> clickedAction, Microsoft.Maui.Graphics.Color linkColor)
        {
            var start = strBuilder.GetSpanStart(span);
            var end = strBuilder.GetSpanEnd(span);
            var flags = strBuilder.GetSpanFlags(span);
            var link = span.URL;

            // remove existing span
            strBuilder.RemoveSpan(span);

            // add new span that opens the specific url
            strBuilder.SetSpan(new XamarinClickableSpan(() =>
            {
                // The lambda captures the removed span and reads its URL when the span is clicked.
                clickedAction?.Invoke(span.URL);
            },
            span.URL, false, linkColor), start, end, flags);
        }
    }

    /// <summary>
    /// Gives the span a fixed Java class name.
    /// </summary>
    [Android.Runtime.Register("XamarinClickableSpan")]
    public class XamarinClickableSpan : ClickableSpan
    {
        private readonly Action clickedAction;
        private readonly string _url;
        private readonly bool _underlined;
        private readonly Microsoft.Maui.Graphics.Color _linkColor;

        public XamarinClickableSpan(Action clickedAction, string url, bool hasUnderline, Microsoft.Maui.Graphics.Color linkColor)
        {
            this.clickedAction = clickedAction;
            _url = url;
            _underlined = hasUnderline;
            _linkColor = linkColor;
        }


        /// <summary>
        /// Replaces the default link look: the text is underlined only when requested, and the MAUI
        /// colour is converted to an Android colour.
        /// </summary>
        public override void UpdateDrawState(TextPaint ds)
        {
            ds.UnderlineText = _underlined;
            ds.Color = Microsoft.Maui.Controls.Compatibility.Platform.Android.ColorExtensions.ToAndroid(_linkColor);
        }

        public override void OnClick(View widget)
        {
            clickedAction?.Invoke();
        }
    }
  
}
