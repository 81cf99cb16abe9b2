// Stand-in for the map SDK v3 types of com.here.android.mpa.mapping that the v3 binding (002) uses and no file of 002
// defines: the MapGesture.OnGestureListener interface (its Invoker and Implementor are in 002), the base class of its
// adapter, and MapObject, the base of MapCircle, MapContainer, MapMarker, MapPolygon, MapPolyline and MapRoute.
// The app draws no maps, so nothing here is called at run time.
using System;
using Android.Runtime;

namespace Com.Here.Android.Mpa.Mapping {

	[global::Android.Runtime.Register ("com/here/android/mpa/mapping/MapGesture$OnGestureListener", "", "Com.Here.Android.Mpa.Mapping.IMapGestureOnGestureListenerInvoker")]
	public interface IMapGestureOnGestureListener : IJavaObject, IDisposable {
		[global::Android.Runtime.Register ("onDoubleTapEvent", "(Landroid/graphics/PointF;)Z", "GetOnDoubleTapEvent_Landroid_graphics_PointF_Handler:Com.Here.Android.Mpa.Mapping.IMapGestureOnGestureListenerInvoker, HereLibDroid")]
		bool OnDoubleTapEvent (global::Android.Graphics.PointF p0);

		[global::Android.Runtime.Register ("onLongPressEvent", "(Landroid/graphics/PointF;)Z", "GetOnLongPressEvent_Landroid_graphics_PointF_Handler:Com.Here.Android.Mpa.Mapping.IMapGestureOnGestureListenerInvoker, HereLibDroid")]
		bool OnLongPressEvent (global::Android.Graphics.PointF p0);

		[global::Android.Runtime.Register ("onLongPressRelease", "()V", "GetOnLongPressReleaseHandler:Com.Here.Android.Mpa.Mapping.IMapGestureOnGestureListenerInvoker, HereLibDroid")]
		void OnLongPressRelease ();

		[global::Android.Runtime.Register ("onMapObjectsSelected", "(Ljava/util/List;)Z", "GetOnMapObjectsSelected_Ljava_util_List_Handler:Com.Here.Android.Mpa.Mapping.IMapGestureOnGestureListenerInvoker, HereLibDroid")]
		bool OnMapObjectsSelected (global::System.Collections.Generic.IList<global::Com.Here.Android.Mpa.Common.ViewObject> p0);

		[global::Android.Runtime.Register ("onMultiFingerManipulationEnd", "()V", "GetOnMultiFingerManipulationEndHandler:Com.Here.Android.Mpa.Mapping.IMapGestureOnGestureListenerInvoker, HereLibDroid")]
		void OnMultiFingerManipulationEnd ();

		[global::Android.Runtime.Register ("onMultiFingerManipulationStart", "()V", "GetOnMultiFingerManipulationStartHandler:Com.Here.Android.Mpa.Mapping.IMapGestureOnGestureListenerInvoker, HereLibDroid")]
		void OnMultiFingerManipulationStart ();

		[global::Android.Runtime.Register ("onPanEnd", "()V", "GetOnPanEndHandler:Com.Here.Android.Mpa.Mapping.IMapGestureOnGestureListenerInvoker, HereLibDroid")]
		void OnPanEnd ();

		[global::Android.Runtime.Register ("onPanStart", "()V", "GetOnPanStartHandler:Com.Here.Android.Mpa.Mapping.IMapGestureOnGestureListenerInvoker, HereLibDroid")]
		void OnPanStart ();

		[global::Android.Runtime.Register ("onPinchLocked", "()V", "GetOnPinchLockedHandler:Com.Here.Android.Mpa.Mapping.IMapGestureOnGestureListenerInvoker, HereLibDroid")]
		void OnPinchLocked ();

		[global::Android.Runtime.Register ("onPinchZoomEvent", "(FLandroid/graphics/PointF;)Z", "GetOnPinchZoomEvent_FLandroid_graphics_PointF_Handler:Com.Here.Android.Mpa.Mapping.IMapGestureOnGestureListenerInvoker, HereLibDroid")]
		bool OnPinchZoomEvent (float p0, global::Android.Graphics.PointF p1);

		[global::Android.Runtime.Register ("onRotateEvent", "(F)Z", "GetOnRotateEvent_FHandler:Com.Here.Android.Mpa.Mapping.IMapGestureOnGestureListenerInvoker, HereLibDroid")]
		bool OnRotateEvent (float p0);

		[global::Android.Runtime.Register ("onRotateLocked", "()V", "GetOnRotateLockedHandler:Com.Here.Android.Mpa.Mapping.IMapGestureOnGestureListenerInvoker, HereLibDroid")]
		void OnRotateLocked ();

		[global::Android.Runtime.Register ("onTapEvent", "(Landroid/graphics/PointF;)Z", "GetOnTapEvent_Landroid_graphics_PointF_Handler:Com.Here.Android.Mpa.Mapping.IMapGestureOnGestureListenerInvoker, HereLibDroid")]
		bool OnTapEvent (global::Android.Graphics.PointF p0);

		[global::Android.Runtime.Register ("onTiltEvent", "(F)Z", "GetOnTiltEvent_FHandler:Com.Here.Android.Mpa.Mapping.IMapGestureOnGestureListenerInvoker, HereLibDroid")]
		bool OnTiltEvent (float p0);

		[global::Android.Runtime.Register ("onTwoFingerTapEvent", "(Landroid/graphics/PointF;)Z", "GetOnTwoFingerTapEvent_Landroid_graphics_PointF_Handler:Com.Here.Android.Mpa.Mapping.IMapGestureOnGestureListenerInvoker, HereLibDroid")]
		bool OnTwoFingerTapEvent (global::Android.Graphics.PointF p0);
	}

	/// <summary>
	/// Bare peer with only the handle constructor. It binds no member of the Java adapter and does
	/// not implement IMapGestureOnGestureListener. Being abstract, it cannot be instantiated from
	/// C#.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/android/mpa/mapping/MapGesture$OnGestureListener$OnGestureListenerAdapter", DoNotGenerateAcw=true)]
	public abstract class MapGestureOnGestureListenerOnGestureListenerAdapter : global::Java.Lang.Object {
		protected MapGestureOnGestureListenerOnGestureListenerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// Of the Java MapObject methods, only getType is bound here.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/android/mpa/mapping/MapObject", DoNotGenerateAcw=true)]
	public abstract class MapObject : global::Com.Here.Android.Mpa.Common.ViewObject {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/here/android/mpa/mapping/MapObject", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (MapObject);

		protected MapObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("getType", "()Lcom/here/android/mpa/mapping/MapObject$Type;", "")]
		public new virtual MapObject.Type GetType ()
		{
			return global::Java.Lang.Object.GetObject<MapObject.Type> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/here/android/mpa/mapping/MapObject$Type;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// No constant of MapObject.Type is exposed, so a value can only be obtained from GetType.
		/// </summary>
		[global::Android.Runtime.Register ("com/here/android/mpa/mapping/MapObject$Type", DoNotGenerateAcw=true)]
		public sealed class Type : global::Java.Lang.Enum {
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
