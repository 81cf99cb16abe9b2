// Stand-in for Vernacular's AndroidCatalog (translations from the app's Android string resources). The app ships no
// translated resources, so every text comes back as written.
using System;
using Android.Content.Res;

namespace Vernacular {

	public class AndroidCatalog : Catalog {
		public AndroidCatalog (Resources resources, Type resourceType)
		{
		}

		public override string CoreGetString (string message) => message;

		public override string CoreGetPluralString (string singularMessage, string pluralMessage, int n) => n == 1 ? singularMessage : pluralMessage;
	}
}
