// Stands in for the Vernacular localization library's Catalog (not served here). The static calls go to
// Implementation, which the Android head sets to its resource catalog; until then the text comes back as
// given.
namespace Vernacular
{
	public abstract class Catalog
	{
		public static Catalog Implementation { get; set; }

		public abstract string CoreGetString(string message);

		public abstract string CoreGetPluralString(string singularMessage, string pluralMessage, int n);

		public static string GetString(string message, string comment = null)
		{
			return Implementation == null ? message : Implementation.CoreGetString(message);
		}

		/// <summary>
		/// Without an implementation, n of 1 takes the singular.
		/// </summary>
		public static string GetPluralString(string singularMessage, string pluralMessage, int n, string comment = null)
		{
			if (Implementation != null)
			{
				return Implementation.CoreGetPluralString(singularMessage, pluralMessage, n);
			}
			return n == 1 ? singularMessage : pluralMessage;
		}

		public static string Format(string format, params object[] args)
		{
			return string.Format(format, args);
		}
	}
}

namespace Vernacular.Xaml
{
	/// <summary>
	/// The catalog as Vernacular's XAML part names it; it reads the same texts.
	/// </summary>
	public static class Catalog
	{
		public static string GetString(string message)
		{
			return Vernacular.Catalog.GetString(message);
		}
	}
}
