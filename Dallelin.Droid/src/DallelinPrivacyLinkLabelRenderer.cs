/*
 * Extends the standard label renderer for PrivacyLinkLabel, caching the cast element in olabel. It
 * applies font, colour and size, then rebuilds the text from CleanText with one clickable span per
 * entry from GetSpans. Each span calls OnLinkClicked with its own URL. A Text change re-applies
 * the font and rebuilds the spans, while font and colour changes update only those settings.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Text;
using Android.Text.Util;
using Android.Text.Method;
using Android.Widget;
using Android.Graphics;
using Android.Text.Style;
using Java.Lang;
using Android.Content;

#region Default

namespace Dallelin.Droid
{
	public class DallelinPrivacyLinkLabelRenderer : LabelRenderer
	{
		private PrivacyLinkLabel olabel;

		public DallelinPrivacyLinkLabelRenderer(Context cnt) : base(cnt) { }

		protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
		{
			base.OnElementChanged(e);

			if (e.NewElement != null)
			{
				// The cast fails for any Label that is not a PrivacyLinkLabel.
				olabel = (PrivacyLinkLabel)e.NewElement;

				SetFont(olabel);

				SetTextColor(olabel);

				Control.TextSize = (float)Element.FontSize;

				SetText();
			}

		}

		void SetTextColor(PrivacyLinkLabel e)
		{
			// Reads olabel rather than its parameter; every call passes olabel, so both name the
			// same label.
			Control.SetTextColor(olabel.TextColor.ToAndroid());
		}

		void SetFont(PrivacyLinkLabel e)
		{
			// IsItalic wins over FontAttributes, and a combined Bold | Italic value does not equal
			// Bold, so it falls through to the regular font.
			if (e.IsItalic)
			{
				FontUtils.SetFont(Control, false, true);
			}
			else
			{
				if (e.FontAttributes == FontAttributes.Bold)
				{
					FontUtils.SetFont(Control, true, false);
				}
				else
				{
					FontUtils.SetFont(Control, false, false);
				}
			}
		}

		void SetText()
		{
			// Both branches render CleanText through SetTextViewHTML; only the first also
			// auto-links plain web URLs.
			if (olabel.EnableWebLinksAlso)
			{
				Control.LinksClickable = true;
				Control.AutoLinkMask = MatchOptions.WebUrls;
				Control.MovementMethod = LinkMovementMethod.Instance;
				SetTextViewHTML(Control, olabel.CleanText);
			}
			else
			{
				Control.LinksClickable = false;
				SetTextViewHTML(Control, olabel.CleanText);
			}
		}

		protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);

			// Check if the text changes
			if (e.PropertyName == PrivacyLinkLabel.TextProperty.PropertyName)
			{
				SetFont(olabel);
				SetText();
			}
			else if (e.PropertyName == PrivacyLinkLabel.FontAttributesProperty.PropertyName || e.PropertyName == "IsItalic")
			{
				SetFont(olabel);
			}
			else if (e.PropertyName == PrivacyLinkLabel.TextColorProperty.PropertyName)
			{
				SetTextColor(olabel);
			}
		}

		protected void SetTextViewHTML(TextView textview, string text)
		{
			// Null or empty text clears the view and skips span building.
			if (string.IsNullOrEmpty(text))
			{
				textview.Text = "";
				return;
			}

			try
			{
				var formattedText = new SpannableStringBuilder(text);
				// Span offsets must lie inside the text; otherwise SetSpan throws, the catch logs
				// it, and the view keeps its previous text because SetText is never reached.
				foreach (var spn in olabel.GetSpans())
				{
					// The lambda captures the per-iteration spn, so each span reports its own
					// LinkUrl.
					formattedText.SetSpan(new XamarinClickableSpan(() =>
					{
						olabel.OnLinkClicked(spn.LinkUrl);
					}, spn.SpanText, spn.Underlined), spn.StartOffset, spn.EndOffset, SpanTypes.InclusiveExclusive);
				}

				textview.SetText(formattedText, TextView.BufferType.Normal);
				textview.MovementMethod = LinkMovementMethod.Instance;
			}
			catch (System.Exception exc)
			{
				// Failures are logged and swallowed, so a bad span never crashes rendering.
				Logger.LogException<DefaultLogFilter>(exc);
			}
			
		}
	}
}

#endregion
