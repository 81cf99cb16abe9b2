// Stand-in for Android.Text: spannable text kept as plain text plus its spans, Html.FromHtml reading the few tags the
// app sends (b, i, a, br), the text watcher interfaces and TextPaint.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Graphics;
using Android.Runtime;
using Java.Lang;

namespace Android.Text {

	[Flags]
	public enum InputTypes {
		TextFlagMultiLine = 0x20000,
	}

	public enum SpanTypes {
		InclusiveExclusive = 17,
	}

	public enum FromHtmlOptions {
		ModeLegacy = 0,
	}

	public interface ISpanned : ICharSequence {
		Java.Lang.Object[] GetSpans (int start, int end, Class type);
		int GetSpanStart (Java.Lang.Object tag);
		int GetSpanEnd (Java.Lang.Object tag);
		SpanTypes GetSpanFlags (Java.Lang.Object tag);
	}

	public interface ISpannable : ISpanned {
		void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags);
		void RemoveSpan (Java.Lang.Object what);
	}

	public interface IEditable : ICharSequence {
		IEditable Replace (int st, int en, ICharSequence source);

		IEditable Replace (int st, int en, string source) => Replace (st, en, new Java.Lang.String (source));
	}

	public interface ITextWatcher : IJavaObject {
		void BeforeTextChanged (ICharSequence s, int start, int count, int after);
		void OnTextChanged (ICharSequence s, int start, int before, int count);
		void AfterTextChanged (IEditable s);
	}

	public class TextChangedEventArgs : EventArgs {
		public IEnumerable<char> Text { get; }
	}

	/// <summary>
	/// The text cannot change after construction here; Android's builder is editable, with Append,
	/// Insert and Replace.
	/// </summary>
	public class SpannableStringBuilder : Java.Lang.Object, ISpannable {
		readonly string text;
		readonly List<(Java.Lang.Object What, int Start, int End, SpanTypes Flags)> spans = new List<(Java.Lang.Object, int, int, SpanTypes)> ();

		public SpannableStringBuilder (string text)
		{
			this.text = text ?? "";
		}

		public SpannableStringBuilder (ICharSequence text) : this (text?.ToString ())
		{
			if (text is ISpanned spanned)
				foreach (var span in spanned.GetSpans (0, Length (), null))
					spans.Add ((span, spanned.GetSpanStart (span), spanned.GetSpanEnd (span), spanned.GetSpanFlags (span)));
		}

		public int Length () => text.Length;

		public char CharAt (int index) => text [index];

		public Java.Lang.Object[] GetSpans (int start, int end, Class type) =>
			spans.Where (s => s.Start <= end && s.End >= start && (type == null || type.Type.IsInstanceOfType (s.What))).Select (s => s.What).ToArray ();

		public int GetSpanStart (Java.Lang.Object tag) => spans.FirstOrDefault (s => s.What == tag).What == null ? -1 : spans.First (s => s.What == tag).Start;

		public int GetSpanEnd (Java.Lang.Object tag) => spans.FirstOrDefault (s => s.What == tag).What == null ? -1 : spans.First (s => s.What == tag).End;

		public SpanTypes GetSpanFlags (Java.Lang.Object tag) => spans.FirstOrDefault (s => s.What == tag).Flags;

		/// <summary>
		/// There is no range check here; Android throws IndexOutOfBoundsException when start or end
		/// lies outside the text or end comes before start.
		/// </summary>
		public void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags)
		{
			RemoveSpan (what);
			spans.Add ((what, start, end, flags));
		}

		public void RemoveSpan (Java.Lang.Object what) => spans.RemoveAll (s => s.What == what);

		public override string ToString () => text;
	}

	public class Html : Java.Lang.Object {
		public static ISpanned FromHtml (string source) => FromHtml (source, FromHtmlOptions.ModeLegacy);

		// The text without tags, with a StyleSpan for each <b>/<i> and a URLSpan for each <a href>.
		public static ISpanned FromHtml (string source, FromHtmlOptions flags)
		{
			var text = new System.Text.StringBuilder ();
			var open = new Stack<(string Tag, int Start, string Href)> ();
			var spans = new List<(Java.Lang.Object, int, int)> ();
			// Text runs are kept as written here, while Android collapses whitespace and line
			// breaks into single spaces. Tags other than b, strong, i, em, a and br, such as p or
			// u, add nothing here, where Android breaks or styles the text.
			foreach (Match m in Regex.Matches (source ?? "", "<(/?)([a-zA-Z]+)([^>]*)>|([^<]+)")) {
				if (m.Groups [4].Success) {
					text.Append (System.Net.WebUtility.HtmlDecode (m.Groups [4].Value));
					continue;
				}
				var tag = m.Groups [2].Value.ToLowerInvariant ();
				if (tag == "br")
					text.Append ('\n');
				else if (m.Groups [1].Value == "")
					open.Push ((tag, text.Length, Regex.Match (m.Groups [3].Value, "href=\"([^\"]*)\"").Groups [1].Value));
				else if (open.Count > 0) {
					var start = open.Pop ();
					if (start.Tag == "b" || start.Tag == "strong")
						spans.Add ((new Android.Text.Style.StyleSpan (TypefaceStyle.Bold), start.Start, text.Length));
					else if (start.Tag == "i" || start.Tag == "em")
						spans.Add ((new Android.Text.Style.StyleSpan (TypefaceStyle.Italic), start.Start, text.Length));
					else if (start.Tag == "a")
						spans.Add ((new Android.Text.Style.URLSpan (start.Href), start.Start, text.Length));
				}
			}
			var result = new SpannableStringBuilder (text.ToString ());
			foreach (var (what, from, to) in spans)
				result.SetSpan (what, from, to, SpanTypes.InclusiveExclusive);
			return result;
		}
	}

	public class TextUtils : Java.Lang.Object {
		public enum TruncateAt {
			End = 2,
		}
	}

	public class TextPaint : Java.Lang.Object {
		public Typeface Typeface { get; private set; }
		public float TextSize { get; set; }
		public Color Color { get; set; }
		public bool UnderlineText { get; set; }

		public Typeface SetTypeface (Typeface typeface) => Typeface = typeface;
	}
}
