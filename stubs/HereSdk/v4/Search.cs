// Stand-in for the map SDK v4 types of Com.Here.Sdk.Search that the v4 binding (001) uses and no file of 001 defines:
// bare peers (Java enums as Java.Lang.Enum), with the members the binding calls. The app does not use the v4 binding.
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Search {

	/// <summary>
	/// The SDK's Address exposes its parts, such as city and street, as public fields that the
	/// binding turns into properties. This stub has none of them.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/search/Address", DoNotGenerateAcw=true)]
	public class Address : global::Java.Lang.Object {
		protected Address (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/search/AreaType", DoNotGenerateAcw=true)]
	public sealed class AreaType : global::Java.Lang.Enum {
		internal AreaType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/search/BusinessDetails", DoNotGenerateAcw=true)]
	public class BusinessDetails : global::Java.Lang.Object {
		protected BusinessDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/search/Details", DoNotGenerateAcw=true)]
	public class Details : global::Java.Lang.Object {
		protected Details (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/search/LocationDetails", DoNotGenerateAcw=true)]
	public class LocationDetails : global::Java.Lang.Object {
		protected LocationDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/search/SearchError", DoNotGenerateAcw=true)]
	public sealed class SearchError : global::Java.Lang.Enum {
		internal SearchError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/search/WebDetails", DoNotGenerateAcw=true)]
	public class WebDetails : global::Java.Lang.Object {
		protected WebDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
