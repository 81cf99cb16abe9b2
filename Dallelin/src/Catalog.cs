/*
 * Thin static wrappers that forward formatting, plural and string lookups to Vernacular.Catalog,
 * so code in this namespace reaches localized text through one local class.
 */
namespace Dallelin
{
	public static class Catalog
	{
		internal static string Format(string v, string appDisplayNameInApp)
		{
			return Vernacular.Catalog.Format(v, appDisplayNameInApp);
		}

		internal static string Format(string v, float appDisplayNameInApp)
		{
			return Vernacular.Catalog.Format(v, appDisplayNameInApp);
		}

		internal static string Format(string v1, int freeRideCount, string v2)
		{
			return Vernacular.Catalog.Format(v1, freeRideCount, v2);
		}

		internal static string Format(string v1, string freeRideCount, int v2)
		{
			return Vernacular.Catalog.Format(v1, freeRideCount, v2);
		}

		internal static object GetPluralString(string v1, string v2, int reserved)
		{
            return Vernacular.Catalog.GetPluralString(v1, v2, reserved, null);
        }

		/// <summary>
		/// The one-argument form passes null as the second argument of Vernacular's GetString,
		/// while the two-argument overload below passes the caller's value.
		/// </summary>
		internal static string GetString(string v)
		{
			return Vernacular.Catalog.GetString(v, null);
		}

		internal static string GetString(string v1, string v2)
		{
			return Vernacular.Catalog.GetString(v1, v2);
		}
	}
}
