/*
 * Makes a span that runs a supplied action when tapped, drawn in the app's default blue and
 * underlined only on request.
 */
using System;
using Android.Text;
using Android.Views;
using Android.Text.Style;
using Android.Graphics;
using Xamarin.Forms.Platform.Android;

namespace Dallelin.Droid
{
    /// <summary>
    /// Register fixes the Java-side class name as XamarinClickableSpan.
    /// </summary>
    [global::Android.Runtime.Register("XamarinClickableSpan")]
    public class XamarinClickableSpan : ClickableSpan
    {
        readonly Action clickedAction;
        private readonly string _url;
        private readonly bool _underlined;

        public XamarinClickableSpan(Action clickedAction, string url, bool hasUnderline = false) : base()
        {
            this.clickedAction = clickedAction;
            _url = url;
            _underlined = hasUnderline;
        }

        /// <summary>
        /// Replaces the default link look, so the text is never underlined unless hasUnderline was
        /// true.
        /// </summary>
        public override void UpdateDrawState(TextPaint ds)
        {
            ds.UnderlineText = _underlined;
            ds.Color = StyleGuide.DefaultBlueColor.ToAndroid();
        }

        public override void OnClick(View widget)
        {
            clickedAction?.Invoke();
        }
    }
}
