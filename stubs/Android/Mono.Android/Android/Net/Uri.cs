// Stand-in for Android.Net.Uri: parsed the way Android parses a URI string (scheme, authority, path, query, fragment;
// Path and Query decoded).
namespace Android.Net {

	/// <summary>
	/// Splits a URI string into scheme, authority, path, query and fragment. Host holds the whole
	/// authority, port and user info included, while Android's Host drops both.
	/// </summary>
	public class Uri : Java.Lang.Object {
		readonly string text;

		Uri (string text)
		{
			this.text = text;
			int end = text.IndexOfAny (new [] { ':', '/', '?', '#' });
			int at = 0;
			if (end > 0 && text [end] == ':') {
				Scheme = text.Substring (0, end);
				at = end + 1;
			}
			if (string.CompareOrdinal (text, at, "//", 0, 2) == 0) {
				int authorityEnd = text.IndexOfAny (new [] { '/', '?', '#' }, at + 2);
				if (authorityEnd < 0)
					authorityEnd = text.Length;
				Host = text.Substring (at + 2, authorityEnd - at - 2);
				at = authorityEnd;
			}
			int fragment = text.IndexOf ('#', at);
			if (fragment < 0)
				fragment = text.Length;
			int query = text.IndexOf ('?', at, fragment - at);
			EncodedPath = text.Substring (at, (query < 0 ? fragment : query) - at);
			if (query >= 0)
				EncodedQuery = text.Substring (query + 1, fragment - query - 1);
		}

		public static Uri Parse (string uriString) => new Uri (uriString);

		public static Uri FromFile (Java.IO.File file) => new Uri ("file://" + file.AbsolutePath);

		public string Scheme { get; }
		public string Host { get; }
		public string EncodedPath { get; }
		public string EncodedQuery { get; }
		public string Path => EncodedPath.Length == 0 ? null : System.Uri.UnescapeDataString (EncodedPath);
		public string Query => EncodedQuery == null ? null : System.Uri.UnescapeDataString (EncodedQuery);

		public string LastPathSegment {
			get {
				var segments = (Path ?? "").Split ('/', System.StringSplitOptions.RemoveEmptyEntries);
				return segments.Length == 0 ? null : segments [segments.Length - 1];
			}
		}

		public override string ToString () => text;
	}
}
