/*
 * Wraps a Java RoutePlan object so that managed code can read and change its waypoint list and
 * route options through JNI. Every member follows one pattern. It looks up a Java method ID on
 * first use and caches it in a static field. It packs any arguments into a stack-allocated JValue
 * array and calls the method on this object's Handle. It then wraps any returned Java reference in
 * a managed object that takes over the local reference. The class_ref property supplies the Java
 * class for every lookup, and the mutators each return a RoutePlan wrapper, so calls such as
 * AddWaypoint can be chained.
 */
using System;
using Android.Runtime;

namespace Com.Here.Android.Mpa.Routing
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RoutePlan']"
	[global::Android.Runtime.Register ("com/here/android/mpa/routing/RoutePlan", DoNotGenerateAcw=true)]
	public sealed class RoutePlan : global::Java.Lang.Object {
	
		/// <summary>
		/// Cached JNI method ID for getRouteOptions, where IntPtr.Zero means it has not been looked
		/// up yet. Each member below has its own field of this kind.
		/// </summary>
		static IntPtr id_getRouteOptions;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RoutePlan']/method[@name='getRouteOptions' and count(parameter)=0]"
		public Com.Here.Android.Mpa.Routing.RouteOptions RouteOptions {
			[global::Android.Runtime.Register ("getRouteOptions", "()Lcom/here/android/mpa/routing/RouteOptions;", "GetGetRouteOptionsHandler")]
			get {
				// The lookup runs only while the cache is zero. A JNI method ID stays valid while
				// its class is loaded, so one lookup serves every later call.
				if (id_getRouteOptions == IntPtr.Zero)
					id_getRouteOptions = JNIEnv.GetMethodID (class_ref, "getRouteOptions", "()Lcom/here/android/mpa/routing/RouteOptions;");
				try {
					// TransferLocalRef hands the local reference returned by JNI to the new
					// wrapper, which then owns it, so this getter does not delete it.
					return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Routing.RouteOptions> (JNIEnv.CallObjectMethod (Handle, id_getRouteOptions), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	
		static IntPtr id_getWaypointCount;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RoutePlan']/method[@name='getWaypointCount' and count(parameter)=0]"
		public int WaypointCount {
			[global::Android.Runtime.Register ("getWaypointCount", "()I", "GetGetWaypointCountHandler")]
			get {
				if (id_getWaypointCount == IntPtr.Zero)
					id_getWaypointCount = JNIEnv.GetMethodID (class_ref, "getWaypointCount", "()I");
				try {
					// A Java int maps directly to a C# int, so no wrapping or reference handling
					// is needed.
					return global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_getWaypointCount);
				} finally {
				}
			}
		}
	
		static IntPtr id_addWaypoint_Lcom_here_android_mpa_common_GeoCoordinate_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RoutePlan']/method[@name='addWaypoint' and count(parameter)=1 and parameter[1][@type='com.here.android.mpa.common.GeoCoordinate']]"
		[global::Android.Runtime.Register ("addWaypoint", "(Lcom/here/android/mpa/common/GeoCoordinate;)Lcom/here/android/mpa/routing/RoutePlan;", "")]
		public unsafe Com.Here.Android.Mpa.Routing.RoutePlan AddWaypoint (Com.Here.Android.Mpa.Common.GeoCoordinate p0)
		{
			if (id_addWaypoint_Lcom_here_android_mpa_common_GeoCoordinate_ == IntPtr.Zero)
				id_addWaypoint_Lcom_here_android_mpa_common_GeoCoordinate_ = JNIEnv.GetMethodID (class_ref, "addWaypoint", "(Lcom/here/android/mpa/common/GeoCoordinate;)Lcom/here/android/mpa/routing/RoutePlan;");
			try {
				// The argument array lives on the stack only for this call. JNI reads the values
				// during CallObjectMethod and keeps no pointer to the array afterwards.
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the Java handle of the GeoCoordinate wrapper, not the managed
				// object itself.
				__args [0] = new JValue (p0);
				Com.Here.Android.Mpa.Routing.RoutePlan __ret = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Routing.RoutePlan> (JNIEnv.CallObjectMethod (Handle, id_addWaypoint_Lcom_here_android_mpa_common_GeoCoordinate_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps p0's managed wrapper reachable until the Java call returns. Otherwise the
				// collector could finalize it mid-call and release the handle already copied into
				// __args.
				GC.KeepAlive (p0);
			}
		}
	
		static IntPtr id_getWaypointAt_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RoutePlan']/method[@name='getWaypointAt' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getWaypointAt", "(I)Lcom/here/android/mpa/common/GeoCoordinate;", "")]
		public unsafe Com.Here.Android.Mpa.Common.GeoCoordinate GetWaypointAt (int p0)
		{
			if (id_getWaypointAt_I == IntPtr.Zero)
				id_getWaypointAt_I = JNIEnv.GetMethodID (class_ref, "getWaypointAt", "(I)Lcom/here/android/mpa/common/GeoCoordinate;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The index is passed across unchanged, and this method does no range check of its
				// own.
				__args [0] = new JValue (p0);
				Com.Here.Android.Mpa.Common.GeoCoordinate __ret = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Common.GeoCoordinate> (JNIEnv.CallObjectMethod (Handle, id_getWaypointAt_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}
	
		static IntPtr id_insertWaypoint_Lcom_here_android_mpa_common_GeoCoordinate_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RoutePlan']/method[@name='insertWaypoint' and count(parameter)=2 and parameter[1][@type='com.here.android.mpa.common.GeoCoordinate'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("insertWaypoint", "(Lcom/here/android/mpa/common/GeoCoordinate;I)Lcom/here/android/mpa/routing/RoutePlan;", "")]
		public unsafe Com.Here.Android.Mpa.Routing.RoutePlan InsertWaypoint (Com.Here.Android.Mpa.Common.GeoCoordinate p0, int p1)
		{
			if (id_insertWaypoint_Lcom_here_android_mpa_common_GeoCoordinate_I == IntPtr.Zero)
				id_insertWaypoint_Lcom_here_android_mpa_common_GeoCoordinate_I = JNIEnv.GetMethodID (class_ref, "insertWaypoint", "(Lcom/here/android/mpa/common/GeoCoordinate;I)Lcom/here/android/mpa/routing/RoutePlan;");
			try {
				// There are two slots, the coordinate first and then the int position, matching
				// the order in the JNI signature "(Lcom/...GeoCoordinate;I)".
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				Com.Here.Android.Mpa.Routing.RoutePlan __ret = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Routing.RoutePlan> (JNIEnv.CallObjectMethod (Handle, id_insertWaypoint_Lcom_here_android_mpa_common_GeoCoordinate_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only p0 needs KeepAlive, because p1 is a plain int with no Java handle behind
				// it.
				GC.KeepAlive (p0);
			}
		}
	
		static IntPtr id_removeAllWaypoints;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RoutePlan']/method[@name='removeAllWaypoints' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeAllWaypoints", "()Lcom/here/android/mpa/routing/RoutePlan;", "")]
		public global::Com.Here.Android.Mpa.Routing.RoutePlan RemoveAllWaypoints ()
		{
			if (id_removeAllWaypoints == IntPtr.Zero)
				id_removeAllWaypoints = JNIEnv.GetMethodID (class_ref, "removeAllWaypoints", "()Lcom/here/android/mpa/routing/RoutePlan;");
			try {
				// With no arguments there is no JValue array and nothing to keep alive.
				return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Routing.RoutePlan> (JNIEnv.CallObjectMethod (Handle, id_removeAllWaypoints), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	
		static IntPtr id_removeWaypoint_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RoutePlan']/method[@name='removeWaypoint' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("removeWaypoint", "(I)Lcom/here/android/mpa/routing/RoutePlan;", "")]
		public unsafe Com.Here.Android.Mpa.Routing.RoutePlan RemoveWaypoint (int p0)
		{
			if (id_removeWaypoint_I == IntPtr.Zero)
				id_removeWaypoint_I = JNIEnv.GetMethodID (class_ref, "removeWaypoint", "(I)Lcom/here/android/mpa/routing/RoutePlan;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The call has the same shape as GetWaypointAt, but the result is wrapped as a
				// RoutePlan rather than a GeoCoordinate.
				Com.Here.Android.Mpa.Routing.RoutePlan __ret = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Routing.RoutePlan> (JNIEnv.CallObjectMethod (Handle, id_removeWaypoint_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}
	
		static IntPtr id_setRouteOptions_Lcom_here_android_mpa_routing_RouteOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RoutePlan']/method[@name='setRouteOptions' and count(parameter)=1 and parameter[1][@type='com.here.android.mpa.routing.RouteOptions']]"
		[global::Android.Runtime.Register ("setRouteOptions", "(Lcom/here/android/mpa/routing/RouteOptions;)Lcom/here/android/mpa/routing/RoutePlan;", "")]
		public unsafe Com.Here.Android.Mpa.Routing.RoutePlan SetRouteOptions (Com.Here.Android.Mpa.Routing.RouteOptions p0)
		{
			if (id_setRouteOptions_Lcom_here_android_mpa_routing_RouteOptions_ == IntPtr.Zero)
				id_setRouteOptions_Lcom_here_android_mpa_routing_RouteOptions_ = JNIEnv.GetMethodID (class_ref, "setRouteOptions", "(Lcom/here/android/mpa/routing/RouteOptions;)Lcom/here/android/mpa/routing/RoutePlan;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				Com.Here.Android.Mpa.Routing.RoutePlan __ret = global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Routing.RoutePlan> (JNIEnv.CallObjectMethod (Handle, id_setRouteOptions_Lcom_here_android_mpa_routing_RouteOptions_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps the RouteOptions wrapper alive until the call finishes, for the same
				// reason as in AddWaypoint.
				GC.KeepAlive (p0);
			}
		}
	
		/// <summary>
		/// Holds the global reference to the Java class, filled in by FindClass on first access.
		/// The `new` modifier hides the base class member of the same name, so this class keeps its
		/// own.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass looks the class up only while java_class_handle is zero and stores the
				// result through the ref parameter, so later reads reuse it.
				return JNIEnv.FindClass ("com/here/android/mpa/routing/RoutePlan", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type that the
		/// Java.Lang.Object base compares against for this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RoutePlan); }
		}

		/// <summary>
		/// Wraps an existing Java RoutePlan reference, with transfer telling whether the wrapper
		/// takes ownership of it. GetObject uses this form when wrapping the RoutePlan references
		/// returned above.
		/// </summary>
		internal RoutePlan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor, used only when the instance's type
		/// is exactly RoutePlan.
		/// </summary>
		static IntPtr id_ctor;
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RoutePlan']/constructor[@name='RoutePlan' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public RoutePlan () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subtype, the Java object is created from that type with the "()V"
				// signature, instead of from the RoutePlan class and the cached constructor ID.
				if (GetType () != typeof (RoutePlan)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Creation is split in two steps. StartCreateInstance allocates the Java object
				// and SetHandle attaches it to this wrapper, then FinishCreateInstance runs the
				// Java constructor on that object.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	
	}
}
