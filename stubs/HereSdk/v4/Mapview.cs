// Stand-in for the map SDK v4 types of Com.Here.Sdk.Mapview, Com.Here.Sdk.Mapview.Mapobject that the v4 binding (001) uses and no file of 001 defines:
// bare peers (Java enums as Java.Lang.Enum), with the members the binding calls. The app does not use the v4 binding.
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Mapview {

	/// <summary>
	/// The generated enum binding exposes each ImageFormat constant as a static property. This stub
	/// has no constants, so no format can be chosen from C#.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/mapview/ImageFormat", DoNotGenerateAcw=true)]
	public sealed class ImageFormat : global::Java.Lang.Enum {
		internal ImageFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// MapCamera keeps only the wrapping constructor. The SDK class's camera methods, such as
	/// lookAt, are absent, so a wrapped camera cannot be moved or queried through this stub.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapCamera", DoNotGenerateAcw=true)]
	public class MapCamera : global::Java.Lang.Object {
		protected MapCamera (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapCamera$State", DoNotGenerateAcw=true)]
		public sealed class State : global::Java.Lang.Enum {
			internal State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}

	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapCameraUpdate", DoNotGenerateAcw=true)]
	public class MapCameraUpdate : global::Java.Lang.Object {
		protected MapCameraUpdate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapContext", DoNotGenerateAcw=true)]
	public class MapContext : global::Java.Lang.Object {
		protected MapContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapLayerPriority", DoNotGenerateAcw=true)]
	public class MapLayerPriority : global::Java.Lang.Object {
		protected MapLayerPriority (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// The SDK's MapMeasure is built with a public constructor from a kind and a value. This stub
	/// has no such constructor, so a MapMeasure exists here only by wrapping a Java handle.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapMeasure", DoNotGenerateAcw=true)]
	public class MapMeasure : global::Java.Lang.Object {
		protected MapMeasure (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapMeasureRange", DoNotGenerateAcw=true)]
	public class MapMeasureRange : global::Java.Lang.Object {
		protected MapMeasureRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapScene", DoNotGenerateAcw=true)]
	public class MapScene : global::Java.Lang.Object {
		protected MapScene (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapScene$MapPickFilter", DoNotGenerateAcw=true)]
		public class MapPickFilter : global::Java.Lang.Object {
			protected MapPickFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}

	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapViewOptions", DoNotGenerateAcw=true)]
	public class MapViewOptions : global::Java.Lang.Object {
		protected MapViewOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/mapview/Mesh", DoNotGenerateAcw=true)]
	public class Mesh : global::Java.Lang.Object {
		protected Mesh (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/mapview/PickMapContentResult", DoNotGenerateAcw=true)]
	public class PickMapContentResult : global::Java.Lang.Object {
		protected PickMapContentResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/mapview/PickMapItemsResult", DoNotGenerateAcw=true)]
	public class PickMapItemsResult : global::Java.Lang.Object {
		protected PickMapItemsResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/mapview/RenderSize", DoNotGenerateAcw=true)]
	public class RenderSize : global::Java.Lang.Object {
		protected RenderSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/here/sdk/mapview/RenderSize$Unit", DoNotGenerateAcw=true)]
		public sealed class Unit : global::Java.Lang.Enum {
			internal Unit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}

	[global::Android.Runtime.Register ("com/here/sdk/mapview/RoadShieldIconProperties", DoNotGenerateAcw=true)]
	public class RoadShieldIconProperties : global::Java.Lang.Object {
		protected RoadShieldIconProperties (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/sdk/mapview/ShadowQuality", DoNotGenerateAcw=true)]
	public sealed class ShadowQuality : global::Java.Lang.Enum {
		internal ShadowQuality (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Com.Here.Sdk.Mapview.Mapobject {

	[global::Android.Runtime.Register ("com/here/sdk/mapview/mapobject/MapObjectDescriptor", DoNotGenerateAcw=true)]
	public class MapObjectDescriptor : global::Java.Lang.Object {
		protected MapObjectDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
