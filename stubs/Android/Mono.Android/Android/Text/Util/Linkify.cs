// Stand-in for Android.Text.Util.Linkify: marks the web addresses in a text with URLSpans.
using System;
using System.Text.RegularExpressions;

namespace Android.Text.Util {

	[Flags]
	public enum MatchOptions {
		WebUrls = 1,
	}

	public class Linkify : Java.Lang.Object {
		/// <summary>
		/// The mask is ignored here and web addresses are always linked; Android links only the
		/// kinds the mask names.
		/// </summary>
		public static bool AddLinks (ISpannable text, MatchOptions mask)
		{
			bool added = false;
			foreach (Match m in Regex.Matches (text.ToString (), @"(https?://|www\.)[^\s<>""]+")) {
				var url = m.Value.StartsWith ("www.") ? "http://" + m.Value : m.Value;
				text.SetSpan (new Android.Text.Style.URLSpan (url), m.Index, m.Index + m.Length, SpanTypes.InclusiveExclusive);
				added = true;
			}
			return added;
		}
	}
}
