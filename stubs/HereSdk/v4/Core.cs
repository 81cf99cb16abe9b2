// Stand-in for the map SDK v4 types of Com.Here.Sdk.Core that the v4 binding (001) uses and no file of 001 defines:
// bare peers (Java enums as Java.Lang.Enum), with the members the binding calls. The app does not use the v4 binding.
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Core {

	/// <summary>
	/// Like every class in this file, Anchor2D keeps only the activation constructor the runtime
	/// uses to wrap an existing Java object. The generated binding also exposes the Java class's
	/// fields and methods, and none of them exist here.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/core/Anchor2D", DoNotGenerateAcw=true)]
	public class Anchor2D : global::Java.Lang.Object {
		protected Anchor2D (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/core/Angle", DoNotGenerateAcw=true)]
	public class Angle : global::Java.Lang.Object {
		protected Angle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/core/AuthenticationData", DoNotGenerateAcw=true)]
	public class AuthenticationData : global::Java.Lang.Object {
		protected AuthenticationData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// The generated binding of a Java enum gives each constant a static property and adds Values
	/// and ValueOf. This stub names no constant, so C# code cannot obtain a value except by
	/// wrapping a handle.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/core/AuthenticationError", DoNotGenerateAcw=true)]
	public sealed class AuthenticationError : global::Java.Lang.Enum {
		internal AuthenticationError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/core/CardinalDirection", DoNotGenerateAcw=true)]
	public sealed class CardinalDirection : global::Java.Lang.Enum {
		internal CardinalDirection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/core/Color", DoNotGenerateAcw=true)]
	public class Color : global::Java.Lang.Object {
		protected Color (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/core/GeoBox", DoNotGenerateAcw=true)]
	public class GeoBox : global::Java.Lang.Object {
		protected GeoBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/core/GeoCircle", DoNotGenerateAcw=true)]
	public class GeoCircle : global::Java.Lang.Object {
		protected GeoCircle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// The SDK's GeoCoordinates has a public constructor taking latitude and longitude. Here only
	/// the protected wrapping constructor exists, so coordinates cannot be built from C#.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/core/GeoCoordinates", DoNotGenerateAcw=true)]
	public class GeoCoordinates : global::Java.Lang.Object {
		protected GeoCoordinates (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/core/GeoPolyline", DoNotGenerateAcw=true)]
	public class GeoPolyline : global::Java.Lang.Object {
		protected GeoPolyline (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/core/IntegerRange", DoNotGenerateAcw=true)]
	public class IntegerRange : global::Java.Lang.Object {
		protected IntegerRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/core/LanguageCode", DoNotGenerateAcw=true)]
	public sealed class LanguageCode : global::Java.Lang.Enum {
		internal LanguageCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/core/LocalizedText", DoNotGenerateAcw=true)]
	public class LocalizedText : global::Java.Lang.Object {
		protected LocalizedText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/core/LocalizedTexts", DoNotGenerateAcw=true)]
	public class LocalizedTexts : global::Java.Lang.Object {
		protected LocalizedTexts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/core/Location", DoNotGenerateAcw=true)]
	public class Location : global::Java.Lang.Object {
		protected Location (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/core/Metadata", DoNotGenerateAcw=true)]
	public class Metadata : global::Java.Lang.Object {
		protected Metadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/core/ParameterConfiguration", DoNotGenerateAcw=true)]
	public class ParameterConfiguration : global::Java.Lang.Object {
		protected ParameterConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/core/PedestrianProfile", DoNotGenerateAcw=true)]
	public class PedestrianProfile : global::Java.Lang.Object {
		protected PedestrianProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/core/Point2D", DoNotGenerateAcw=true)]
	public class Point2D : global::Java.Lang.Object {
		protected Point2D (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/core/Rectangle2D", DoNotGenerateAcw=true)]
	public class Rectangle2D : global::Java.Lang.Object {
		protected Rectangle2D (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/core/RouteType", DoNotGenerateAcw=true)]
	public sealed class RouteType : global::Java.Lang.Enum {
		internal RouteType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/core/Size2D", DoNotGenerateAcw=true)]
	public class Size2D : global::Java.Lang.Object {
		protected Size2D (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/core/TimeRule", DoNotGenerateAcw=true)]
	public class TimeRule : global::Java.Lang.Object {
		protected TimeRule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
