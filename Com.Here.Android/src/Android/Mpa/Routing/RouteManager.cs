/*
 * Exposes a Java route-calculation class and its nested error enum and listener interface to C#
 * through JNI. Each wrapper member looks up a JNI class, method or field ID on first use, caches
 * it in a static or instance field, and then calls into Java on the object's Handle. Calls from
 * Java into C# subclasses or C# listener implementations enter through the static n_ methods,
 * whose delegates the Get...Handler methods named in the Register attributes build lazily. A
 * listener travels as a C# IListener that either is an IListenerImplementor, which turns the two
 * callbacks into event-handler invocations, or an IListenerInvoker, which forwards them to an
 * existing Java Listener object. All cached IDs and delegates start as zero or null and are filled
 * by the first call that needs them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Here.Android.Mpa.Routing {
	/// <java-name>com/here/android/mpa/routing/RouteManager</java-name>
	[global::Android.Runtime.Register ("com/here/android/mpa/routing/RouteManager", DoNotGenerateAcw=true)]
	public class RouteManager : global::Java.Lang.Object {

		/// <summary>
		/// Cache slot for the JNI class reference; FindClass receives it by reference and the
		/// class_ref getter below returns what it produces.
		/// </summary>
		static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/here/android/mpa/routing/RouteManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType drive the dispatch choice in every instance member
		/// below: when the runtime type is exactly RouteManager the Java method is called
		/// virtually, otherwise the object is a C# subclass and the call is made nonvirtually
		/// against this class so it reaches the Java implementation instead of looping back into
		/// the C# override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RouteManager); }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer tells the base class whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected RouteManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager']/constructor[@name='RouteManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RouteManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached to this wrapper, so no second
			// Java object is created for it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass needs its own Java peer class instantiated rather than the plain
				// Java RouteManager, so the instance is created from GetType() and the direct
				// constructor path below is skipped.
				if (GetType () != typeof (RouteManager)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor ID is resolved once and reused by every later
				// construction of the base type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance only allocates the Java object; handing its local reference
				// to SetHandle with TransferLocalRef makes this wrapper its owner before any
				// constructor code runs.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only now, after the handle is bound to this wrapper,
				// so any call it makes back into C# can resolve this object.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the Java-to-C# delegate for isBusy once built, so the same delegate is returned on
		/// every registration.
		/// </summary>
		static Delegate cb_isBusy;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of IsBusy; the runtime calls it to obtain the native
		/// entry point when a C# subclass overrides IsBusy.
		/// </summary>
		static Delegate GetIsBusyHandler ()
		{
			if (cb_isBusy == null)
				cb_isBusy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBusy);
			return cb_isBusy;
		}

		/// <summary>
		/// Java-to-C# entry point: finds the C# wrapper for native__this without taking ownership
		/// of the reference and reads its IsBusy, which may be a C# override.
		/// </summary>
		static bool n_IsBusy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Routing.RouteManager __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBusy;
		}
#pragma warning restore 0169

		static IntPtr id_isBusy;
		/// <summary>
		/// Result comes straight from the Java isBusy() method as a JNI boolean; the method ID is
		/// cached in the static field above.
		/// </summary>
		public unsafe virtual bool IsBusy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager']/method[@name='isBusy' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isBusy", "()Z", "GetIsBusyHandler")]
			get {
				if (id_isBusy == IntPtr.Zero)
					id_isBusy = JNIEnv.GetMethodID (class_ref, "isBusy", "()Z");
				try {

					// Same type test as in Cancel and CalculateRoute: exact type calls virtually
					// with the cached ID, while a subclass gets a fresh nonvirtual method ID from
					// ThresholdClass on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isBusy);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBusy", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached Java-to-C# delegate for calculateRoute, built on first request by the handler
		/// getter below.
		/// </summary>
		static Delegate cb_calculateRoute_Lcom_here_android_mpa_routing_RoutePlan_Lcom_here_android_mpa_routing_RouteManager_Listener_;
#pragma warning disable 0169
		static Delegate GetCalculateRoute_Lcom_here_android_mpa_routing_RoutePlan_Lcom_here_android_mpa_routing_RouteManager_Listener_Handler ()
		{
			if (cb_calculateRoute_Lcom_here_android_mpa_routing_RoutePlan_Lcom_here_android_mpa_routing_RouteManager_Listener_ == null)
				cb_calculateRoute_Lcom_here_android_mpa_routing_RoutePlan_Lcom_here_android_mpa_routing_RouteManager_Listener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CalculateRoute_Lcom_here_android_mpa_routing_RoutePlan_Lcom_here_android_mpa_routing_RouteManager_Listener_);
			return cb_calculateRoute_Lcom_here_android_mpa_routing_RoutePlan_Lcom_here_android_mpa_routing_RouteManager_Listener_;
		}

		/// <summary>
		/// Converts both incoming handles to C# wrappers without taking ownership, calls the
		/// possibly overridden CalculateRoute, and returns its Error as a new local reference so
		/// Java receives a reference of its own.
		/// </summary>
		static IntPtr n_CalculateRoute_Lcom_here_android_mpa_routing_RoutePlan_Lcom_here_android_mpa_routing_RouteManager_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Here.Android.Mpa.Routing.RouteManager __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Android.Mpa.Routing.RoutePlan p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RoutePlan> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Android.Mpa.Routing.RouteManager.IListener p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.IListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateRoute (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static cache of the calculateRoute method ID, shared by all RouteManager instances.
		/// </summary>
		static IntPtr id_calculateRoute_Lcom_here_android_mpa_routing_RoutePlan_Lcom_here_android_mpa_routing_RouteManager_Listener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager']/method[@name='calculateRoute' and count(parameter)=2 and parameter[1][@type='com.here.android.mpa.routing.RoutePlan'] and parameter[2][@type='com.here.android.mpa.routing.RouteManager.Listener']]"
		[global::Android.Runtime.Register ("calculateRoute", "(Lcom/here/android/mpa/routing/RoutePlan;Lcom/here/android/mpa/routing/RouteManager$Listener;)Lcom/here/android/mpa/routing/RouteManager$Error;", "GetCalculateRoute_Lcom_here_android_mpa_routing_RoutePlan_Lcom_here_android_mpa_routing_RouteManager_Listener_Handler")]
		public unsafe virtual global::Com.Here.Android.Mpa.Routing.RouteManager.Error CalculateRoute (global::Com.Here.Android.Mpa.Routing.RoutePlan p0, global::Com.Here.Android.Mpa.Routing.RouteManager.IListener p1)
		{
			// Passes the plan and the listener to Java's calculateRoute and wraps the returned
			// Java Error object as a RouteManager.Error; the listener p1 is the object whose
			// OnProgress and OnCalculateRouteFinished Java may later call.
			if (id_calculateRoute_Lcom_here_android_mpa_routing_RoutePlan_Lcom_here_android_mpa_routing_RouteManager_Listener_ == IntPtr.Zero)
				id_calculateRoute_Lcom_here_android_mpa_routing_RoutePlan_Lcom_here_android_mpa_routing_RouteManager_Listener_ = JNIEnv.GetMethodID (class_ref, "calculateRoute", "(Lcom/here/android/mpa/routing/RoutePlan;Lcom/here/android/mpa/routing/RouteManager$Listener;)Lcom/here/android/mpa/routing/RouteManager$Error;");
			try {
				// Two JValue slots on the stack, filled in the order of the Java signature:
				// RoutePlan first, Listener second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The Java call returns a local reference, and TransferLocalRef hands it to
				// GetObject so the resulting wrapper owns it.
				global::Com.Here.Android.Mpa.Routing.RouteManager.Error __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.Error> (JNIEnv.CallObjectMethod (Handle, id_calculateRoute_Lcom_here_android_mpa_routing_RoutePlan_Lcom_here_android_mpa_routing_RouteManager_Listener_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.Error> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calculateRoute", "(Lcom/here/android/mpa/routing/RoutePlan;Lcom/here/android/mpa/routing/RouteManager$Listener;)Lcom/here/android/mpa/routing/RouteManager$Error;"), __args), JniHandleOwnership.TransferLocalRef);
				// The finally block still runs after this return, keeping both arguments reachable
				// until the Java call has completed.
				return __ret;
			} finally {
				// During the JNI call only the raw handles in __args point at p0 and p1, so
				// without these calls the collector could finalize the wrappers and release their
				// Java references mid-call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached Java-to-C# delegate for cancel, reused across registrations.
		/// </summary>
		static Delegate cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// Java-to-C# entry point that resolves the wrapper for native__this without ownership and
		/// runs its possibly overridden Cancel.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Android.Mpa.Routing.RouteManager __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Static cache of the cancel method ID.
		/// </summary>
		static IntPtr id_cancel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager']/method[@name='cancel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler")]
		public unsafe virtual void Cancel ()
		{
			// Invokes Java cancel() with no arguments and no result; the virtual or nonvirtual
			// choice follows the same ThresholdType test as IsBusy.
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_cancel);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "()V"));
			} finally {
			}
		}

		/// <java-name>com/here/android/mpa/routing/RouteManager$Error</java-name>
		[global::Android.Runtime.Register ("com/here/android/mpa/routing/RouteManager$Error", DoNotGenerateAcw=true)]
		public sealed class Error : global::Java.Lang.Enum {
			/// <summary>
			/// One cached static field ID for each of the 18 Java enum constants below; each stays
			/// zero until its property is first read.
			/// </summary>
			static IntPtr CANNOT_DO_PEDESTRIAN_jfieldId;
			static IntPtr GRAPH_DISCONNECTED_jfieldId;
			static IntPtr GRAPH_DISCONNECTED_CHECK_OPTIONS_jfieldId;
			static IntPtr INVALID_CREDENTIALS_jfieldId;
			static IntPtr INVALID_OPERATION_jfieldId;
			static IntPtr INVALID_PARAMETERS_jfieldId;
			static IntPtr NONE_jfieldId;
			static IntPtr NO_CONNECTIVITY_jfieldId;
			static IntPtr NO_END_POINT_jfieldId;
			static IntPtr NO_END_POINT_CHECK_OPTIONS_jfieldId;
			static IntPtr NO_START_POINT_jfieldId;
			static IntPtr OPERATION_NOT_ALLOWED_jfieldId;
			static IntPtr OUT_OF_MEMORY_jfieldId;
			static IntPtr REQUEST_TIMEOUT_jfieldId;
			static IntPtr ROUTE_CORRUPTED_jfieldId;
			static IntPtr ROUTING_CANCELLED_jfieldId;
			static IntPtr UNKNOWN_jfieldId;
			static IntPtr VIOLATES_OPTIONS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager.Error']/field[@name='CANNOT_DO_PEDESTRIAN']"
			[global::Android.Runtime.Register ("CANNOT_DO_PEDESTRIAN")]
			public static global::Com.Here.Android.Mpa.Routing.RouteManager.Error CannotDoPedestrian {
				// Every constant property follows this pattern: resolve the static field ID once,
				// read the field, and wrap the returned local reference with TransferLocalRef so
				// the wrapper owns it.
				get {
					// Inside Error, class_ref means Error's own static property declared further
					// down, so the lookup targets the enum class and not the outer RouteManager
					// class.
					if (CANNOT_DO_PEDESTRIAN_jfieldId == IntPtr.Zero)
						CANNOT_DO_PEDESTRIAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANNOT_DO_PEDESTRIAN", "Lcom/here/android/mpa/routing/RouteManager$Error;");
					// The field is read again on every property access; only the field ID is
					// cached, not the resulting wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CANNOT_DO_PEDESTRIAN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.Error> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager.Error']/field[@name='GRAPH_DISCONNECTED']"
			[global::Android.Runtime.Register ("GRAPH_DISCONNECTED")]
			public static global::Com.Here.Android.Mpa.Routing.RouteManager.Error GraphDisconnected {
				get {
					if (GRAPH_DISCONNECTED_jfieldId == IntPtr.Zero)
						GRAPH_DISCONNECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GRAPH_DISCONNECTED", "Lcom/here/android/mpa/routing/RouteManager$Error;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GRAPH_DISCONNECTED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.Error> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager.Error']/field[@name='GRAPH_DISCONNECTED_CHECK_OPTIONS']"
			[global::Android.Runtime.Register ("GRAPH_DISCONNECTED_CHECK_OPTIONS")]
			public static global::Com.Here.Android.Mpa.Routing.RouteManager.Error GraphDisconnectedCheckOptions {
				get {
					if (GRAPH_DISCONNECTED_CHECK_OPTIONS_jfieldId == IntPtr.Zero)
						GRAPH_DISCONNECTED_CHECK_OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GRAPH_DISCONNECTED_CHECK_OPTIONS", "Lcom/here/android/mpa/routing/RouteManager$Error;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GRAPH_DISCONNECTED_CHECK_OPTIONS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.Error> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager.Error']/field[@name='INVALID_CREDENTIALS']"
			[global::Android.Runtime.Register ("INVALID_CREDENTIALS")]
			public static global::Com.Here.Android.Mpa.Routing.RouteManager.Error InvalidCredentials {
				get {
					if (INVALID_CREDENTIALS_jfieldId == IntPtr.Zero)
						INVALID_CREDENTIALS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_CREDENTIALS", "Lcom/here/android/mpa/routing/RouteManager$Error;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_CREDENTIALS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.Error> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager.Error']/field[@name='INVALID_OPERATION']"
			[global::Android.Runtime.Register ("INVALID_OPERATION")]
			public static global::Com.Here.Android.Mpa.Routing.RouteManager.Error InvalidOperation {
				get {
					if (INVALID_OPERATION_jfieldId == IntPtr.Zero)
						INVALID_OPERATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_OPERATION", "Lcom/here/android/mpa/routing/RouteManager$Error;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_OPERATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.Error> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager.Error']/field[@name='INVALID_PARAMETERS']"
			[global::Android.Runtime.Register ("INVALID_PARAMETERS")]
			public static global::Com.Here.Android.Mpa.Routing.RouteManager.Error InvalidParameters {
				get {
					if (INVALID_PARAMETERS_jfieldId == IntPtr.Zero)
						INVALID_PARAMETERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_PARAMETERS", "Lcom/here/android/mpa/routing/RouteManager$Error;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_PARAMETERS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.Error> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager.Error']/field[@name='NONE']"
			[global::Android.Runtime.Register ("NONE")]
			public static global::Com.Here.Android.Mpa.Routing.RouteManager.Error None {
				// The ID is looked up by the Java constant name NONE with the Error type
				// signature; a misspelled name would make the lookup fail on first read rather
				// than at load time.
				get {
					if (NONE_jfieldId == IntPtr.Zero)
						NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/here/android/mpa/routing/RouteManager$Error;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.Error> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager.Error']/field[@name='NO_CONNECTIVITY']"
			[global::Android.Runtime.Register ("NO_CONNECTIVITY")]
			public static global::Com.Here.Android.Mpa.Routing.RouteManager.Error NoConnectivity {
				get {
					if (NO_CONNECTIVITY_jfieldId == IntPtr.Zero)
						NO_CONNECTIVITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_CONNECTIVITY", "Lcom/here/android/mpa/routing/RouteManager$Error;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_CONNECTIVITY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.Error> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager.Error']/field[@name='NO_END_POINT']"
			[global::Android.Runtime.Register ("NO_END_POINT")]
			public static global::Com.Here.Android.Mpa.Routing.RouteManager.Error NoEndPoint {
				get {
					if (NO_END_POINT_jfieldId == IntPtr.Zero)
						NO_END_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_END_POINT", "Lcom/here/android/mpa/routing/RouteManager$Error;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_END_POINT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.Error> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager.Error']/field[@name='NO_END_POINT_CHECK_OPTIONS']"
			[global::Android.Runtime.Register ("NO_END_POINT_CHECK_OPTIONS")]
			public static global::Com.Here.Android.Mpa.Routing.RouteManager.Error NoEndPointCheckOptions {
				get {
					if (NO_END_POINT_CHECK_OPTIONS_jfieldId == IntPtr.Zero)
						NO_END_POINT_CHECK_OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_END_POINT_CHECK_OPTIONS", "Lcom/here/android/mpa/routing/RouteManager$Error;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_END_POINT_CHECK_OPTIONS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.Error> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager.Error']/field[@name='NO_START_POINT']"
			[global::Android.Runtime.Register ("NO_START_POINT")]
			public static global::Com.Here.Android.Mpa.Routing.RouteManager.Error NoStartPoint {
				get {
					if (NO_START_POINT_jfieldId == IntPtr.Zero)
						NO_START_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_START_POINT", "Lcom/here/android/mpa/routing/RouteManager$Error;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_START_POINT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.Error> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager.Error']/field[@name='OPERATION_NOT_ALLOWED']"
			[global::Android.Runtime.Register ("OPERATION_NOT_ALLOWED")]
			public static global::Com.Here.Android.Mpa.Routing.RouteManager.Error OperationNotAllowed {
				get {
					if (OPERATION_NOT_ALLOWED_jfieldId == IntPtr.Zero)
						OPERATION_NOT_ALLOWED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPERATION_NOT_ALLOWED", "Lcom/here/android/mpa/routing/RouteManager$Error;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OPERATION_NOT_ALLOWED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.Error> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager.Error']/field[@name='OUT_OF_MEMORY']"
			[global::Android.Runtime.Register ("OUT_OF_MEMORY")]
			public static global::Com.Here.Android.Mpa.Routing.RouteManager.Error OutOfMemory {
				get {
					if (OUT_OF_MEMORY_jfieldId == IntPtr.Zero)
						OUT_OF_MEMORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OUT_OF_MEMORY", "Lcom/here/android/mpa/routing/RouteManager$Error;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OUT_OF_MEMORY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.Error> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager.Error']/field[@name='REQUEST_TIMEOUT']"
			[global::Android.Runtime.Register ("REQUEST_TIMEOUT")]
			public static global::Com.Here.Android.Mpa.Routing.RouteManager.Error RequestTimeout {
				get {
					if (REQUEST_TIMEOUT_jfieldId == IntPtr.Zero)
						REQUEST_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REQUEST_TIMEOUT", "Lcom/here/android/mpa/routing/RouteManager$Error;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, REQUEST_TIMEOUT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.Error> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager.Error']/field[@name='ROUTE_CORRUPTED']"
			[global::Android.Runtime.Register ("ROUTE_CORRUPTED")]
			public static global::Com.Here.Android.Mpa.Routing.RouteManager.Error RouteCorrupted {
				get {
					if (ROUTE_CORRUPTED_jfieldId == IntPtr.Zero)
						ROUTE_CORRUPTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROUTE_CORRUPTED", "Lcom/here/android/mpa/routing/RouteManager$Error;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ROUTE_CORRUPTED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.Error> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager.Error']/field[@name='ROUTING_CANCELLED']"
			[global::Android.Runtime.Register ("ROUTING_CANCELLED")]
			public static global::Com.Here.Android.Mpa.Routing.RouteManager.Error RoutingCancelled {
				get {
					if (ROUTING_CANCELLED_jfieldId == IntPtr.Zero)
						ROUTING_CANCELLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROUTING_CANCELLED", "Lcom/here/android/mpa/routing/RouteManager$Error;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ROUTING_CANCELLED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.Error> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager.Error']/field[@name='UNKNOWN']"
			[global::Android.Runtime.Register ("UNKNOWN")]
			public static global::Com.Here.Android.Mpa.Routing.RouteManager.Error Unknown {
				get {
					if (UNKNOWN_jfieldId == IntPtr.Zero)
						UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/here/android/mpa/routing/RouteManager$Error;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.Error> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager.Error']/field[@name='VIOLATES_OPTIONS']"
			[global::Android.Runtime.Register ("VIOLATES_OPTIONS")]
			public static global::Com.Here.Android.Mpa.Routing.RouteManager.Error ViolatesOptions {
				get {
					if (VIOLATES_OPTIONS_jfieldId == IntPtr.Zero)
						VIOLATES_OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIOLATES_OPTIONS", "Lcom/here/android/mpa/routing/RouteManager$Error;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIOLATES_OPTIONS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.Error> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Declared with new so that Error's members use their own class cache and class lookup
			/// instead of the identically named RouteManager members.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/here/android/mpa/routing/RouteManager$Error", ref java_class_handle);
				}
			}

			/// <summary>
			/// Error is sealed, so ThresholdType always equals the runtime type; the Error members
			/// shown here are all static and never use these overrides.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RouteManager.Error); }
			}

			/// <summary>
			/// Only the runtime wraps existing Java enum instances through this internal
			/// constructor; C# code cannot create new constants.
			/// </summary>
			internal Error (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager.Error']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/android/mpa/routing/RouteManager$Error;", "")]
			public new unsafe static global::Com.Here.Android.Mpa.Routing.RouteManager.Error ValueOf (string p0)
			{
				// Converts p0 to a Java string, calls the static Java valueOf, and wraps the
				// returned constant; Java's valueOf matches a constant's exact declared name, such
				// as "NO_START_POINT", not the C# property name.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/here/android/mpa/routing/RouteManager$Error;");
				// The Java string is a local reference created here, so this method owns it and
				// deletes it in the finally block even when the Java call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Here.Android.Mpa.Routing.RouteManager.Error __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.Error> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Static cache of the values() method ID.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager.Error']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/here/android/mpa/routing/RouteManager$Error;", "")]
			public new unsafe static global::Com.Here.Android.Mpa.Routing.RouteManager.Error [] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/here/android/mpa/routing/RouteManager$Error;");
				try {
					// Java's values() returns a new array of all constants; GetArray takes over
					// that local reference and converts it to a C# Error array.
					return (global::Com.Here.Android.Mpa.Routing.RouteManager.Error[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Android.Mpa.Routing.RouteManager.Error));
				} finally {
				}
			}

		}

		// event args types

		public class CalculateRouteFinishedEventArgs : EventArgs {
			/// <summary>
			/// Holds the two arguments of the finished-route callback unchanged: P0 is the Error
			/// passed by Java and P1 the list of RouteResult objects.
			/// </summary>
			RouteManager.Error p0;
			IList<RouteResult> p1;
			public CalculateRouteFinishedEventArgs (RouteManager.Error p0, IList<RouteResult> p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
			public RouteManager.Error P0 {
				get {
					return p0;
				}
			}
			public IList<RouteResult> P1 {
				get {
					return p1;
				}
			}
		}

		/// <summary>
		/// Carries the single int argument of OnProgress as P0, unchanged from the Java call.
		/// </summary>
		public class ProgressEventArgs : EventArgs {
			int p0;
			public ProgressEventArgs (int p0)
			{
				this.p0 = p0;
			}
			public int P0 {
				get {
					return p0;
				}
			}
		}

		/// <summary>Internal class used for creating event handlers.</summary>
		[global::Android.Runtime.Register ("mono/com/here/android/mpa/routing/RouteManager_ListenerImplementor")]
		internal sealed class IListenerImplementor : global::Java.Lang.Object, global::Com.Here.Android.Mpa.Routing.RouteManager.IListener {
			/// <summary>
			/// True when neither handler field is set, meaning a callback would invoke nothing.
			/// </summary>
			internal static bool __IsEmpty (IListenerImplementor value)
			{
				return value.OnCalculateRouteFinishedHandler == null && value.OnProgressHandler == null;
			}
			/// <summary>
			/// Public multicast delegate fields; adding or removing a handler changes which
			/// callbacks run, and a null field makes the matching callback a no-op.
			/// </summary>
			public EventHandler<RouteManager.CalculateRouteFinishedEventArgs> OnCalculateRouteFinishedHandler;
			public EventHandler<RouteManager.ProgressEventArgs> OnProgressHandler;

			/// <summary>
			/// Object passed as the sender argument of every event raised from this listener.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates an instance of the registered Java peer class for this implementor so Java
			/// code holds a real Listener object whose calls reach the methods below.
			/// </summary>
			public IListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/here/android/mpa/routing/RouteManager_ListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				// Sender is stored after the Java object is fully constructed, so a callback
				// raised during construction would see a null sender.
				this.sender = sender;
			}

			public void OnCalculateRouteFinished (global::Com.Here.Android.Mpa.Routing.RouteManager.Error p0, global::System.Collections.Generic.IList<Com.Here.Android.Mpa.Routing.RouteResult> p1)
			{
				// The delegate is copied to a local first so a handler removed by another thread
				// between the null check and the call cannot cause a null invocation.
				EventHandler<RouteManager.CalculateRouteFinishedEventArgs> handler = OnCalculateRouteFinishedHandler;
				if (handler != null)
					handler (this.sender, new RouteManager.CalculateRouteFinishedEventArgs (p0, p1));
			}

			/// <summary>
			/// Same local-copy pattern as OnCalculateRouteFinished; the progress value is passed
			/// through without range checks.
			/// </summary>
			public void OnProgress (int p0)
			{
				EventHandler<RouteManager.ProgressEventArgs> handler = OnProgressHandler;
				if (handler != null)
					handler (this.sender, new RouteManager.ProgressEventArgs (p0));
			}
		}

		/// <java-name>com/here/android/mpa/routing/RouteManager$Listener</java-name>
		[global::Android.Runtime.Register ("com/here/android/mpa/routing/RouteManager$Listener", "", "Com.Here.Android.Mpa.Routing.RouteManager/IListenerInvoker")]
		public interface IListener : IJavaObject {

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager']/interface[@name='RouteManager.Listener']/method[@name='onCalculateRouteFinished' and count(parameter)=2 and parameter[1][@type='com.here.android.mpa.routing.RouteManager.Error'] and parameter[2][@type='java.util.List&lt;com.here.android.mpa.routing.RouteResult&gt;']]"
			[global::Android.Runtime.Register ("onCalculateRouteFinished", "(Lcom/here/android/mpa/routing/RouteManager$Error;Ljava/util/List;)V", "GetOnCalculateRouteFinished_Lcom_here_android_mpa_routing_RouteManager_Error_Ljava_util_List_Handler:Com.Here.Android.Mpa.Routing.RouteManager/IListenerInvoker, HereLibDroid")]
			void OnCalculateRouteFinished (global::Com.Here.Android.Mpa.Routing.RouteManager.Error p0, global::System.Collections.Generic.IList<Com.Here.Android.Mpa.Routing.RouteResult> p1);

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.android.mpa.routing']/class[@name='RouteManager']/interface[@name='RouteManager.Listener']/method[@name='onProgress' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("onProgress", "(I)V", "GetOnProgress_IHandler:Com.Here.Android.Mpa.Routing.RouteManager/IListenerInvoker, HereLibDroid")]
			void OnProgress (int p0);

		}

		/// <summary>
		/// Lets C# call a Java object that implements Listener but has no C# class of its own;
		/// Register points at the Java interface and no Java peer class is generated for it.
		/// </summary>
		[global::Android.Runtime.Register ("com/here/android/mpa/routing/RouteManager$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, IListener {

			/// <summary>
			/// Resolved when the type is initialized and used only by Validate to test incoming
			/// handles against the Listener interface.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/here/android/mpa/routing/RouteManager$Listener");

			/// <summary>
			/// Returns the C# IListener for a handle, reusing or creating a wrapper as
			/// Java.Lang.Object.GetObject decides.
			/// </summary>
			public static global::Com.Here.Android.Mpa.Routing.RouteManager.IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.IListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor so a handle whose object does not implement
			/// Listener is rejected with an InvalidCastException naming the actual Java class,
			/// before any wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.here.android.mpa.routing.RouteManager.Listener"));
				return handle;
			}

			/// <summary>
			/// Releases the global reference to the object's class taken in the constructor;
			/// zeroing the field makes a second Dispose skip the delete instead of freeing the
			/// reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns the object's concrete Java class, not the interface; it is
			/// promoted to a global reference so it outlives the current JNI frame, and the local
			/// reference is freed at once.
			/// </summary>
			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Unlike RouteManager, the threshold class here is per instance: it is the concrete
			/// Java class captured in the constructor.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IListenerInvoker); }
			}

			/// <summary>
			/// Global reference owned by this invoker, set in the constructor and released in
			/// Dispose; method lookups below depend on it being valid.
			/// </summary>
			IntPtr class_ref;

#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for Java calls to onCalculateRouteFinished on C# listener objects,
			/// built once on first request.
			/// </summary>
			static Delegate cb_onCalculateRouteFinished_Lcom_here_android_mpa_routing_RouteManager_Error_Ljava_util_List_;
			static Delegate GetOnCalculateRouteFinished_Lcom_here_android_mpa_routing_RouteManager_Error_Ljava_util_List_Handler ()
			{
				if (cb_onCalculateRouteFinished_Lcom_here_android_mpa_routing_RouteManager_Error_Ljava_util_List_ == null)
					cb_onCalculateRouteFinished_Lcom_here_android_mpa_routing_RouteManager_Error_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCalculateRouteFinished_Lcom_here_android_mpa_routing_RouteManager_Error_Ljava_util_List_);
				return cb_onCalculateRouteFinished_Lcom_here_android_mpa_routing_RouteManager_Error_Ljava_util_List_;
			}

			/// <summary>
			/// Java-to-C# entry point: wraps the listener, the Error and the Java list without
			/// taking ownership of any of them, then calls the C# OnCalculateRouteFinished.
			/// </summary>
			static void n_OnCalculateRouteFinished_Lcom_here_android_mpa_routing_RouteManager_Error_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Here.Android.Mpa.Routing.RouteManager.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Here.Android.Mpa.Routing.RouteManager.Error p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.Error> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The Java list arrives as a raw handle and is wrapped as a JavaList of
				// RouteResult so the C# handler receives an IList.
				global::System.Collections.Generic.IList<Com.Here.Android.Mpa.Routing.RouteResult> p1 = global::Android.Runtime.JavaList<global::Com.Here.Android.Mpa.Routing.RouteResult>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnCalculateRouteFinished (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Stored per instance, not static, because the ID is looked up against this instance's
			/// class_ref, which can be a different Java class for each listener object.
			/// </summary>
			IntPtr id_onCalculateRouteFinished_Lcom_here_android_mpa_routing_RouteManager_Error_Ljava_util_List_;
			public unsafe void OnCalculateRouteFinished (global::Com.Here.Android.Mpa.Routing.RouteManager.Error p0, global::System.Collections.Generic.IList<Com.Here.Android.Mpa.Routing.RouteResult> p1)
			{
				if (id_onCalculateRouteFinished_Lcom_here_android_mpa_routing_RouteManager_Error_Ljava_util_List_ == IntPtr.Zero)
					id_onCalculateRouteFinished_Lcom_here_android_mpa_routing_RouteManager_Error_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onCalculateRouteFinished", "(Lcom/here/android/mpa/routing/RouteManager$Error;Ljava/util/List;)V");
				// The C# list is turned into a Java list local reference for the call; the Error
				// wrapper needs no conversion because JValue takes its handle directly.
				IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Here.Android.Mpa.Routing.RouteResult>.ToLocalJniHandle (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_onCalculateRouteFinished_Lcom_here_android_mpa_routing_RouteManager_Error_Ljava_util_List_, __args);
				// Frees the list's local reference once the Java method has returned, so repeated
				// callbacks do not accumulate local references.
				JNIEnv.DeleteLocalRef (native_p1);
			}

#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for Java calls to onProgress on C# listener objects.
			/// </summary>
			static Delegate cb_onProgress_I;
			static Delegate GetOnProgress_IHandler ()
			{
				if (cb_onProgress_I == null)
					cb_onProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnProgress_I);
				return cb_onProgress_I;
			}

			/// <summary>
			/// Java-to-C# entry point for progress; the int argument is a JNI primitive and passes
			/// through without conversion.
			/// </summary>
			static void n_OnProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Here.Android.Mpa.Routing.RouteManager.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteManager.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnProgress (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID cache for onProgress, for the same reason as the
			/// onCalculateRouteFinished ID above.
			/// </summary>
			IntPtr id_onProgress_I;
			public unsafe void OnProgress (int p0)
			{
				if (id_onProgress_I == IntPtr.Zero)
					id_onProgress_I = JNIEnv.GetMethodID (class_ref, "onProgress", "(I)V");
				// A single stack-allocated JValue holds the int argument for the virtual Java call
				// on Handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onProgress_I, __args);
			}

		}
	}
}
