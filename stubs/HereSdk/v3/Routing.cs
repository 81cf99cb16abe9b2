// Stand-in for the map SDK v3 types of com.here.android.mpa.routing that the v3 binding (002) and the app use and no
// file of 002 defines: Route (RouteResult.Route) and Maneuver, with the members HereLibRouteProvider and HereSDKTools
// call. Their Java side is HereJava.cs.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Here.Android.Mpa.Routing {

	/// <summary>
	/// Only getLength and getManeuvers of the Java Route are bound here.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/android/mpa/routing/Route", DoNotGenerateAcw=true)]
	public class Route : global::Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/here/android/mpa/routing/Route", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (Route);

		protected Route (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Length of the whole route in metres.
		public int Length {
			[global::Android.Runtime.Register ("getLength", "()I", "")]
			get { return JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "getLength", "()I")); }
		}

		public IList<Maneuver> Maneuvers {
			[global::Android.Runtime.Register ("getManeuvers", "()Ljava/util/List;", "")]
			get { return JavaList<Maneuver>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getManeuvers", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef); }
		}
	}

	/// <summary>
	/// Only these three getters of the Java Maneuver are bound here.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/android/mpa/routing/Maneuver", DoNotGenerateAcw=true)]
	public class Maneuver : global::Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/here/android/mpa/routing/Maneuver", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (Maneuver);

		protected Maneuver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("getAction", "()Lcom/here/android/mpa/routing/Maneuver$Action;", "")]
		public Action GetAction ()
		{
			return global::Java.Lang.Object.GetObject<Action> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getAction", "()Lcom/here/android/mpa/routing/Maneuver$Action;")), JniHandleOwnership.TransferLocalRef);
		}

		// Metres from the previous maneuver to this one.
		public int DistanceFromPreviousManeuver {
			[global::Android.Runtime.Register ("getDistanceFromPreviousManeuver", "()I", "")]
			get { return JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "getDistanceFromPreviousManeuver", "()I")); }
		}

		public global::Java.Util.Date StartTime {
			[global::Android.Runtime.Register ("getStartTime", "()Ljava/util/Date;", "")]
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getStartTime", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("com/here/android/mpa/routing/Maneuver$Action", DoNotGenerateAcw=true)]
		public sealed class Action : global::Java.Lang.Enum {
			static IntPtr java_class_handle;
			internal static IntPtr class_ref => JNIEnv.FindClass ("com/here/android/mpa/routing/Maneuver$Action", ref java_class_handle);

			internal Action (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// END is the only constant exposed. Any other action that GetAction returns still
			/// arrives as an Action peer, but there is no field here to compare it with.
			/// </summary>
			[global::Android.Runtime.Register ("END")]
			public static Action End {
				get { return global::Java.Lang.Object.GetObject<Action> (JNIEnv.GetStaticObjectField (class_ref, JNIEnv.GetStaticFieldID (class_ref, "END", "Lcom/here/android/mpa/routing/Maneuver$Action;")), JniHandleOwnership.TransferLocalRef); }
			}
		}
	}
}
