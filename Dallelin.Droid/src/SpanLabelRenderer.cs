/*
 * Renders SpanLabel text from HTML as styled spans. On attach, and on FontSize, FontAttributes or
 * Text changes, it sets the font and dip size and rebuilds the text through SetTextViewHTML. That
 * method enlarges the first span when it is a StyleSpan and the markup has the bold-start tag. It
 * shrinks the last StyleSpan to 90 percent. Exceptions are logged, not thrown.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Widget;
using Java.Lang;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using AndroidLabel = Xamarin.Forms.Platform.Android.LabelRenderer;
using AndroidString = Java.Lang.String;
using Dallelin;

[assembly: ExportRenderer(typeof(SpanLabel), typeof(Dallelin.Droid.SpanLabelRenderer) )]

namespace Dallelin.Droid
{
	public class SpanLabelRenderer : AndroidLabel
	{

		public SpanLabelRenderer(Android.Content.Context cnt)
						: base(cnt)
		{
		}

		protected override void OnElementChanged (ElementChangedEventArgs<Label> e)
		{
			base.OnElementChanged (e);

			if (e.NewElement != null) 
			{
				FontUtils.SetFont (Control);
				Control.SetTextSize (Android.Util.ComplexUnitType.Dip, (float) Element.FontSize);
				SetTextViewHTML (Control, Element.Text);
			}

		}

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged (sender, e);

			// Font changes also rebuild the spans, because the bold span's size is derived from
			// FontSize.
			if (e.PropertyName == Xamarin.Forms.Label.FontSizeProperty.PropertyName || e.PropertyName == Xamarin.Forms.Label.FontAttributesProperty.PropertyName) {
				FontUtils.SetFont (Control);
				Control.SetTextSize (Android.Util.ComplexUnitType.Dip, (float)Element.FontSize);
				SetTextViewHTML (Control, Element.Text);
			} else if (e.PropertyName == Xamarin.Forms.Label.TextProperty.PropertyName)
				SetTextViewHTML (Control, Element.Text);

		}

		protected void SetTextViewHTML (Android.Widget.TextView text, string html)
		{
			
			// Null or empty HTML clears the view and skips parsing.
			if (string.IsNullOrEmpty(html))
			{
				text.Text = "";
				return;
			}
			try 
			{
				var myCustomeizedText = SpanHelper.FromHtml (html);

				var stringBuilder = new SpannableStringBuilder (myCustomeizedText);

				// Collects every span over the whole text, in the order GetSpans returns them.
				var objects = stringBuilder.GetSpans (0, myCustomeizedText.Length (), Java.Lang.Class.FromType (typeof (Java.Lang.Object)));

				//first string should be bold:
				if (objects.Count() > 0) 
				{
					// Only the first span is considered. It is styled at FontSize + 1, for example
					// 14 becomes 15, only when it is a StyleSpan and the source HTML contains the
					// bold-start tag.
					var oneSpan = objects [0] as Android.Text.Style.StyleSpan;
					if (oneSpan != null && html.Contains(HereLibHelperTools.htmlBoldStart))
						SpanHelper.MakeSpanSpecial(stringBuilder, oneSpan,  ((float) Element.FontSize) + 1, true,false, Android.Graphics.Color.Black);
				}

				//second string should be small:
				if (objects.Count() > 1) 
				{
					// This needs at least two spans, so a lone span is never both enlarged and
					// shrunk. The last span, if it is a StyleSpan, gets a relative size of 0.9.
					var oneSpan = objects [objects.Length - 1] as Android.Text.Style.StyleSpan;
					if (oneSpan != null) 
					{
						var spanStart = stringBuilder.GetSpanStart (oneSpan);
						var spanEnd = stringBuilder.GetSpanEnd (oneSpan);

						// An empty range is skipped, since a size span there would cover no text.
						if (spanEnd > spanStart) 
						{
							// The StyleSpan's flags are reused, so the size span expands at its
							// ends the same way as the span it covers.
							var oldFlags = stringBuilder.GetSpanFlags (oneSpan);
							var sizeSpan = new RelativeSizeSpan (0.9f);
							stringBuilder.SetSpan (sizeSpan, spanStart, spanEnd, oldFlags);
						}
					}
				}


				text.SetText (stringBuilder, TextView.BufferType.Normal);
			} 
			catch (System.Exception ex)
			{
				// If an exception occurs before SetText, the view keeps its previous text and the
				// failure is only logged.
				Logger.LogException<DefaultLogFilter> (ex, "SetTextViewHTML");
			}
		}
	}
}
