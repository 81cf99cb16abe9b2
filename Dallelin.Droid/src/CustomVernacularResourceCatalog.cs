/*
 * Wraps the Vernacular Android catalog so that a failed lookup never propagates. The first
 * exception from each kind of lookup is reported once per process through static flags, and the
 * untranslated text is returned instead.
 */
using System;

using Android.Content.Res;

using Vernacular;

namespace Dallelin.Droid
{
    class CustomVernacularResourceCatalog : AndroidCatalog
    {
        static bool reported;
        static bool reported2;

        public CustomVernacularResourceCatalog(Resources res, Type typ) : base(res, typ)
        {
        }

		public override string CoreGetPluralString(string singularMessage, string pluralMessage, int n)
		{
			try
			{
                return base.CoreGetPluralString(singularMessage, pluralMessage, n);
            }
			catch (Exception ex)
			{
				if (!reported)
					CrashTracking.HandleCrashWithReport(ex);
				reported = true;
			}
			// The fallback picks the source text by count: n of 0 or 1 gives the singular, and 2
			// or more gives the plural.
			if (n <= 1)
			{
				return singularMessage;
			}

			return pluralMessage;
		}

		public override string CoreGetString(string message)
		{
			try
			{
				return base.CoreGetString(message);
			}
			catch (Exception ex)
			{
				if (!reported2)
					CrashTracking.HandleCrashWithReport(ex);
				reported2 = true;
			}

			return message;
		}

    }
}
