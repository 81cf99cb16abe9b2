// Stand-in for the map SDK v3 types of com.here.android.mpa.common that the v3 binding (002) and the app use and no
// file of 002 defines: GeoCoordinate and GeoBoundingBox with the members the app calls, the others as bare peers.
// Their Java side is HereJava.cs.
using System;
using Android.Runtime;

namespace Com.Here.Android.Mpa.Common {

	/// <summary>
	/// Only the latitude/longitude constructor and the two getters are bound in this stub; the HERE
	/// SDK GeoCoordinate also has altitude, validity and distance members, which are missing here.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/android/mpa/common/GeoCoordinate", DoNotGenerateAcw=true)]
	public class GeoCoordinate : global::Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/here/android/mpa/common/GeoCoordinate", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (GeoCoordinate);

		protected GeoCoordinate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(DD)V", "")]
		public unsafe GeoCoordinate (double p0, double p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			IntPtr id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "(DD)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, __args);
		}

		public double Latitude {
			[global::Android.Runtime.Register ("getLatitude", "()D", "")]
			get { return JNIEnv.CallDoubleMethod (Handle, JNIEnv.GetMethodID (class_ref, "getLatitude", "()D")); }
		}

		public double Longitude {
			[global::Android.Runtime.Register ("getLongitude", "()D", "")]
			get { return JNIEnv.CallDoubleMethod (Handle, JNIEnv.GetMethodID (class_ref, "getLongitude", "()D")); }
		}
	}

	[global::Android.Runtime.Register ("com/here/android/mpa/common/GeoBoundingBox", DoNotGenerateAcw=true)]
	public class GeoBoundingBox : global::Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/here/android/mpa/common/GeoBoundingBox", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (GeoBoundingBox);

		protected GeoBoundingBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/here/android/mpa/common/GeoCoordinate;Lcom/here/android/mpa/common/GeoCoordinate;)V", "")]
		public unsafe GeoBoundingBox (GeoCoordinate p0, GeoCoordinate p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			IntPtr id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/here/android/mpa/common/GeoCoordinate;Lcom/here/android/mpa/common/GeoCoordinate;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, __args);
		}

		[global::Android.Runtime.Register ("contains", "(Lcom/here/android/mpa/common/GeoCoordinate;)Z", "")]
		public unsafe bool Contains (GeoCoordinate p0)
		{
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "contains", "(Lcom/here/android/mpa/common/GeoCoordinate;)Z"), __args);
		}
	}

	/// <summary>
	/// GeoPolygon, GeoPolyline, GeoPosition, Image and ViewObject are bare peers in this stub, with
	/// no constructors or methods callable from C#, unlike the SDK classes they are registered as.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/android/mpa/common/GeoPolygon", DoNotGenerateAcw=true)]
	public class GeoPolygon : global::Java.Lang.Object {
		protected GeoPolygon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/android/mpa/common/GeoPolyline", DoNotGenerateAcw=true)]
	public class GeoPolyline : global::Java.Lang.Object {
		protected GeoPolyline (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/android/mpa/common/GeoPosition", DoNotGenerateAcw=true)]
	public class GeoPosition : global::Java.Lang.Object {
		protected GeoPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/android/mpa/common/Image", DoNotGenerateAcw=true)]
	public class Image : global::Java.Lang.Object {
		protected Image (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/here/android/mpa/common/ViewObject", DoNotGenerateAcw=true)]
	public class ViewObject : global::Java.Lang.Object {
		protected ViewObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
