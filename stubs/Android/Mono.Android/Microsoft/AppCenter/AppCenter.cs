// Stand-in for Microsoft App Center (AppCenter, Analytics, Crashes): nothing is sent anywhere.
using System;

namespace Microsoft.AppCenter {

	public static class AppCenter {
		public static void Start (string appSecret, params Type[] services)
		{
		}
	}
}

namespace Microsoft.AppCenter.Analytics {

	public class Analytics {
	}
}

namespace Microsoft.AppCenter.Crashes {

	public class Crashes {
	}
}
