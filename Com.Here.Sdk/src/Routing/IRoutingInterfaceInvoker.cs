/*
 * Wraps a Java object that implements the routing interface named in the Register attribute, so
 * managed code can call it through JNI, and also lets Java call a managed implementation of that
 * interface. Managed-to-Java calls look up a JNI method ID on first use, pack the waypoint list,
 * options and callback into a stack-allocated JValue block, invoke the Java method and wrap the
 * returned Java task handle. Java-to-managed calls go through a cached delegate for each n_
 * method. That method turns the incoming references into managed objects, calls the managed
 * implementation and hands its task handle back as a new local reference. The global class
 * reference taken in the constructor backs every method lookup, and Dispose releases it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Com.Here.Sdk.Core.Threading;

namespace Com.Here.Sdk.Routing
{
	/// <java-name>com/here/sdk/routing/RoutingInterface</java-name>
	[Register ("com/here/sdk/routing/RoutingInterface", DoNotGenerateAcw=true)]
	internal class IRoutingInterfaceInvoker : Java.Lang.Object, IRoutingInterface {
		/// <summary>
		/// Global reference to the runtime Java class of the wrapped instance, taken in the
		/// constructor. Every GetMethodID in this class goes through it. Dispose frees it and sets
		/// it back to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers receive the interface type. It returns the managed
		/// peer known for the handle, or a new wrapper. The transfer argument says whether the
		/// caller's reference passes to that wrapper or stays with the caller.
		/// </summary>
		public static new IRoutingInterface GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IRoutingInterface> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-call argument list, so the type check happens before
		/// the base class takes the handle. java_class_ref is the interface class itself, not the
		/// instance's class, so any Java object implementing the interface passes.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// On a mismatch, the exception message names both the instance's actual Java class and
			// the expected interface. Nothing is wrapped, so the caller's reference is left
			// untouched.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.routing.RoutingInterface"));
			// Handing back the same handle is what lets this check sit directly inside the
			// base(...) call.
			return handle;
		}

		/// <summary>
		/// The disposing flag is not checked before the class reference is freed, so the release
		/// happens whichever way Dispose(bool) is reached. The class reference is freed before
		/// base.Dispose runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field means a second Dispose finds IntPtr.Zero and deletes nothing,
			// instead of deleting the same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate throws InvalidCastException before the base constructor stores the handle. Only
		/// once the base constructor has accepted it is Handle usable for the class lookup below.
		/// </summary>
		public IRoutingInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is valid only within the current JNI
			// frame. It is promoted to a global reference so it can live in a field across calls
			// and threads. The local one is then dropped at once to free its slot in the local
			// reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Pairs the Java interface name with this managed type. It is one static instance shared
		/// by all wrappers, and its JniPeerType supplies the interface class used by Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/RoutingInterface", typeof (IRoutingInterfaceInvoker));

		/// <summary>
		/// Returned to the Java.Lang.Object base so that its member lookups use the peer
		/// information registered for this type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The interface's own class, as opposed to class_ref, which is the concrete class of one
		/// particular wrapped instance.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base class the Java class this peer stands for. Here that is the instance's
		/// own class held in class_ref, which is zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type registered in _members, which is this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Cached JNI method ID for the BicycleOptions overload, zero until the first call. It is
		/// an instance field rather than a static one because it is looked up on class_ref, which
		/// belongs to this instance's class. Each overload needs its own field because JNI resolves
		/// a method by name plus full signature.
		/// </summary>
		IntPtr id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BicycleOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		/// <summary>Asynchronously calculates a route from the given list of <see cref="Com.Here.Sdk.Routing.Waypoint"/> to be visited in the given order.</summary>
		/// <param name="p1">Optional properties which influence the route calculation.</param>
		/// <java-name>calculateRoute</java-name>
		[Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/BicycleOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BicycleOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler")]
		public unsafe Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0, global::Com.Here.Sdk.Routing.BicycleOptions p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback p2)
		{
			// The signature string alone separates the ten calculateRoute overloads on the Java
			// side. It must match the Register attribute and the Java declaration exactly, or
			// GetMethodID finds no method.
			if (id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BicycleOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == IntPtr.Zero)
				id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BicycleOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNIEnv.GetMethodID (class_ref, "calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/BicycleOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;");
			// Builds a Java list from the managed waypoint list and returns a local reference to
			// it. This method owns that reference and must delete it.
			IntPtr native_p0 = JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			// The argument block lives on the stack and is valid only for the duration of this
			// call. Its three slots follow the Java parameter order: list, options, callback.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// A null options or callback object is passed as a zero handle, which Java receives as
			// null. A non-null one passes its existing handle, so no new reference is created and
			// none needs freeing.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// CallObjectMethod returns a local reference to the Java task handle. TransferLocalRef
			// hands that reference to the new managed wrapper, which then owns it, so this method
			// does not delete it.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod  (Handle, id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BicycleOptions_Lcom_here_sdk_routing_CalculateRouteCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// The list reference is deleted only after the Java call returns, because Java needed
			// it as the first argument. Deleting it earlier would pass a dead reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Holds the delegate given to the runtime for Java-to-managed calls of this overload.
		/// Keeping it in a static field stops it from being garbage-collected while native code
		/// still points at it, and lets all instances share one delegate.
		/// </summary>
		static Delegate cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BicycleOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named as the third argument of this overload's Register attribute. The runtime
		/// calls it when binding the Java native method and gets back the delegate that forwards to
		/// the BicycleOptions n_ method.
		/// </summary>
		static Delegate GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BicycleOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler ()
		{
			// The cast to _JniMarshal_PPLLL_L fixes the delegate's shape to match the n_ method's
			// parameter list: two pointers for the JNI environment and the Java this, three object
			// references in, and one object reference out.
			if (cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BicycleOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == null)
				cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BicycleOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BicycleOptions_Lcom_here_sdk_routing_CalculateRouteCallback_);
			return cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BicycleOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		}

		/// <summary>
		/// Entry point for Java calling into a managed implementation. Every incoming reference is
		/// borrowed from the Java caller, hence DoNotTransfer throughout: the wrappers made here
		/// never delete those references.
		/// </summary>
		static IntPtr n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BicycleOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Resolves the managed object behind the Java this. The call below is an interface
			// call, so it reaches whatever class that object actually is.
			global::Com.Here.Sdk.Routing.IRoutingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IRoutingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives the managed implementation an IList view of the Java list that arrived as the
			// first argument.
			global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Routing.BicycleOptions p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.BicycleOptions> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Routing.ICalculateRouteCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateRouteCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The managed task handle is turned into a fresh local reference, which becomes the
			// return value of the Java native method. The JNI frame releases it when control goes
			// back to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateRoute (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for the BusOptions overload. It is cached lazily per instance like the
		/// bicycle variant, under a signature that differs only in the options class.
		/// </summary>
		IntPtr id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		/// <summary>Asynchronously calculates a route from the given list of <see cref="Com.Here.Sdk.Routing.Waypoint"/> to be visited in the given order.</summary>
		/// <param name="p1">Optional properties which influence the route calculation.</param>
		/// <java-name>calculateRoute</java-name>
		[Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/BusOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler")]
		public unsafe Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0, global::Com.Here.Sdk.Routing.BusOptions p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback p2)
		{
			// The overload is chosen at compile time from the static type of the options argument.
			// A BusOptions expression lands here, and this signature then picks the Java method
			// taking BusOptions.
			if (id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == IntPtr.Zero)
				id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNIEnv.GetMethodID (class_ref, "calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/BusOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;");
			// For a list of, say, three waypoints, this yields a single Java list holding three
			// elements and one local reference to it. The waypoints reach Java inside that list,
			// not as separate arguments.
			IntPtr native_p0 = JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// No argument is checked for null before the call. Null options or a null callback
			// simply become zero handles in the block.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Handle is the wrapped instance's own reference, held by the base class. The call is
			// dispatched through the method ID found on class_ref.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod  (Handle, id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// Local references are limited per JNI frame, so freeing the list here keeps repeated
			// calls on one thread from piling them up.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Static and shared by all wrappers: one delegate for the BusOptions entry point, null
		/// until the runtime first asks for it.
		/// </summary>
		static Delegate cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it on the first request. Every later request gets
		/// the same delegate instance back.
		/// </summary>
		static Delegate GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler ()
		{
			if (cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == null)
				cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_);
			return cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		}

		/// <summary>
		/// Java-side entry for the BusOptions overload. It wraps the Java this and each argument
		/// without taking ownership, then forwards to the managed object.
		/// </summary>
		static IntPtr n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// native__this may belong to any managed class implementing the interface, and
			// GetObject returns the managed object already paired with it.
			global::Com.Here.Sdk.Routing.IRoutingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IRoutingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Routing.BusOptions p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.BusOptions> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Routing.ICalculateRouteCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateRouteCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Overload resolution is static here too: p1 is typed BusOptions, so this line calls
			// the BusOptions overload of the managed implementation.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateRoute (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method-ID cache for the CarOptions overload, filled on the first call
		/// through this wrapper.
		/// </summary>
		IntPtr id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_CarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		/// <summary>Asynchronously calculates a route from the given list of <see cref="Com.Here.Sdk.Routing.Waypoint"/> to be visited in the given order.</summary>
		/// <param name="p1">Optional properties which influence the route calculation.</param>
		/// <java-name>calculateRoute</java-name>
		[Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/CarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_CarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler")]
		public unsafe Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0, global::Com.Here.Sdk.Routing.CarOptions p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback p2)
		{
			// Zero means the ID has not been looked up yet. The first call on each wrapper
			// instance pays for one GetMethodID, and later calls reuse the stored ID.
			if (id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_CarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == IntPtr.Zero)
				id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_CarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNIEnv.GetMethodID (class_ref, "calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/CarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;");
			// Unlike the options and callback handles, which stay owned by their managed wrappers,
			// this list reference is created here and so must be freed here.
			IntPtr native_p0 = JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// A CarOptions object is passed by its existing handle. Since this method creates no
			// reference for it, it deletes none.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// The returned task-handle reference becomes owned by its managed wrapper. Only the
			// list reference is left for this method to clean up.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod  (Handle, id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_CarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// Runs after the result is wrapped, so the task handle is unaffected. Only the
			// temporary list is released.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for Java calls of the CarOptions overload. It is kept static so native
		/// code never holds a pointer to a collected delegate.
		/// </summary>
		static Delegate cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_CarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Connector that the runtime looks up by the name given in the Register attribute above
		/// the CarOptions method.
		/// </summary>
		static Delegate GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_CarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler ()
		{
			if (cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_CarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == null)
				cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_CarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_CarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_);
			return cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_CarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		}

		/// <summary>
		/// Java-side entry for the CarOptions overload. It uses the same borrow-only wrapping as
		/// the other entries and returns the managed task handle as a new local reference.
		/// </summary>
		static IntPtr n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_CarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Here.Sdk.Routing.IRoutingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IRoutingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// A zero native_p1 stands for Java null options. GetObject is given it directly, with
			// no separate check in this method.
			global::Com.Here.Sdk.Routing.CarOptions p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.CarOptions> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Routing.ICalculateRouteCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateRouteCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The managed implementation decides what the task handle is. This line only converts
			// it into a reference Java can hold.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateRoute (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for the EVCarOptions overload. It belongs to this wrapper alone because
		/// class_ref may differ between wrappers.
		/// </summary>
		IntPtr id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVCarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		/// <summary>Asynchronously calculates a route from the given list of <see cref="Com.Here.Sdk.Routing.Waypoint"/> to be visited in the given order.</summary>
		/// <param name="p1">Optional properties which influence the route calculation.</param>
		/// <java-name>calculateRoute</java-name>
		[Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/EVCarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVCarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler")]
		public unsafe Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0, global::Com.Here.Sdk.Routing.EVCarOptions p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback p2)
		{
			// Looked up on the instance's concrete class, so a class implementing the interface is
			// searched for the EVCarOptions signature directly.
			if (id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVCarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == IntPtr.Zero)
				id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVCarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNIEnv.GetMethodID (class_ref, "calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/EVCarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;");
			// The new local list reference lives until the DeleteLocalRef after the call. In
			// between, it is the first JValue in the block.
			IntPtr native_p0 = JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// Passing the handle only lends the Java object for the duration of the call. The
			// EVCarOptions wrapper keeps ownership.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// TransferLocalRef transfers the returned local reference to the new managed wrapper,
			// so only the list reference remains for this method to free.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod  (Handle, id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVCarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Shared delegate for Java calls of the EVCarOptions overload, created once on first
		/// request.
		/// </summary>
		static Delegate cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVCarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the same cached delegate on every call after the first, so repeated bindings do
		/// not build new wrappers.
		/// </summary>
		static Delegate GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVCarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler ()
		{
			if (cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVCarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == null)
				cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVCarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVCarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_);
			return cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVCarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		}

		/// <summary>
		/// Java-side entry for the EVCarOptions overload. Each reference argument is wrapped with
		/// DoNotTransfer because the Java caller still owns it.
		/// </summary>
		static IntPtr n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVCarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Here.Sdk.Routing.IRoutingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IRoutingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Routing.EVCarOptions p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.EVCarOptions> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Routing.ICalculateRouteCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateRouteCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the EVCarOptions overload on the managed implementation, chosen statically
			// from the declared type of p1.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateRoute (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for the EVTruckOptions overload, per instance like the others.
		/// </summary>
		IntPtr id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVTruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		/// <summary>Asynchronously calculates a route from the given list of <see cref="Com.Here.Sdk.Routing.Waypoint"/> to be visited in the given order.</summary>
		/// <param name="p1">Optional properties which influence the route calculation.</param>
		/// <java-name>calculateRoute</java-name>
		[Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/EVTruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVTruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler")]
		public unsafe Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0, global::Com.Here.Sdk.Routing.EVTruckOptions p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback p2)
		{
			// If this signature string drifts from the Register attribute's, managed calls and
			// Java bindings would target different Java methods, or the lookup would fail
			// outright.
			if (id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVTruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == IntPtr.Zero)
				id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVTruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNIEnv.GetMethodID (class_ref, "calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/EVTruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;");
			// Like every calculateRoute overload, this one builds a Java list for the waypoints
			// and deletes its reference after the call.
			IntPtr native_p0 = JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// The options handle for EVTruckOptions is lent, not copied into a new reference.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// The call blocks only until the Java method returns its task handle, which the
			// wrapper then owns.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod  (Handle, id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVTruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Static delegate for the EVTruckOptions entry point, shared by all wrapper instances.
		/// </summary>
		static Delegate cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVTruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime reaches this method through the connector name given in the EVTruckOptions
		/// Register attribute.
		/// </summary>
		static Delegate GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVTruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler ()
		{
			if (cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVTruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == null)
				cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVTruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVTruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_);
			return cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVTruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		}

		/// <summary>
		/// Java-side entry for the EVTruckOptions overload. Its parameters are two pointers and
		/// three references, matching the _JniMarshal_PPLLL_L shape used in the connector.
		/// </summary>
		static IntPtr n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVTruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Here.Sdk.Routing.IRoutingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IRoutingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the EVTruckOptions argument without taking its reference. The Java caller's
			// frame still frees it.
			global::Com.Here.Sdk.Routing.EVTruckOptions p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.EVTruckOptions> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Routing.ICalculateRouteCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateRouteCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Returns the managed implementation's task handle to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateRoute (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for the PedestrianOptions overload.
		/// </summary>
		IntPtr id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PedestrianOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		/// <summary>Asynchronously calculates a route from the given list of <see cref="Com.Here.Sdk.Routing.Waypoint"/> to be visited in the given order.</summary>
		/// <param name="p1">Optional properties which influence the route calculation.</param>
		/// <java-name>calculateRoute</java-name>
		[Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/PedestrianOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PedestrianOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler")]
		public unsafe Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0, global::Com.Here.Sdk.Routing.PedestrianOptions p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback p2)
		{
			// One GetMethodID per wrapper instance for this overload. After that, the stored ID is
			// reused for every call.
			if (id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PedestrianOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == IntPtr.Zero)
				id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PedestrianOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNIEnv.GetMethodID (class_ref, "calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/PedestrianOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;");
			// The waypoint list is converted on each call. Nothing is cached between calls, so
			// changes to the managed list show up in the next call.
			IntPtr native_p0 = JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// Null PedestrianOptions is passed as a zero handle. The wrapper adds no default
			// options of its own.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// The task-handle reference moves into its managed wrapper. It is not deleted here.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod  (Handle, id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PedestrianOptions_Lcom_here_sdk_routing_CalculateRouteCallback_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Static delegate cache for the PedestrianOptions entry point.
		/// </summary>
		static Delegate cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PedestrianOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the PedestrianOptions delegate on first request and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PedestrianOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler ()
		{
			if (cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PedestrianOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == null)
				cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PedestrianOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PedestrianOptions_Lcom_here_sdk_routing_CalculateRouteCallback_);
			return cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PedestrianOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		}

		/// <summary>
		/// Java-side entry for the PedestrianOptions overload. It borrows every reference and
		/// forwards to the managed object.
		/// </summary>
		static IntPtr n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PedestrianOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Here.Sdk.Routing.IRoutingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IRoutingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetObject returns the managed object paired with native_p1, or wraps it if none
			// exists yet, without taking over the reference.
			global::Com.Here.Sdk.Routing.PedestrianOptions p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.PedestrianOptions> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Routing.ICalculateRouteCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateRouteCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The conversion to a local reference is what makes the managed result usable as the
			// Java return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateRoute (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for the PrivateBusOptions overload, separate from the BusOptions one
		/// because JNI signatures differ by options class.
		/// </summary>
		IntPtr id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PrivateBusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		/// <summary>Asynchronously calculates a route from the given list of <see cref="Com.Here.Sdk.Routing.Waypoint"/> to be visited in the given order.</summary>
		/// <param name="p1">Optional properties which influence the route calculation.</param>
		/// <java-name>calculateRoute</java-name>
		[Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/PrivateBusOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PrivateBusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler")]
		public unsafe Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0, global::Com.Here.Sdk.Routing.PrivateBusOptions p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback p2)
		{
			// PrivateBusOptions and BusOptions share the method name, so only this signature
			// string tells the two Java methods apart.
			if (id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PrivateBusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == IntPtr.Zero)
				id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PrivateBusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNIEnv.GetMethodID (class_ref, "calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/PrivateBusOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;");
			// Same list handling as the other overloads: one new local reference here, deleted
			// after the call.
			IntPtr native_p0 = JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// The PrivateBusOptions handle is used as it is, and a null object becomes a zero
			// handle.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// The wrapped task handle is returned to the caller without further checks.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod  (Handle, id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PrivateBusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Delegate for Java calls of the PrivateBusOptions overload, kept static so it stays
		/// alive.
		/// </summary>
		static Delegate cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PrivateBusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the PrivateBusOptions Java method. Its name must match the Register
		/// attribute's third argument.
		/// </summary>
		static Delegate GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PrivateBusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler ()
		{
			if (cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PrivateBusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == null)
				cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PrivateBusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PrivateBusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_);
			return cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PrivateBusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		}

		/// <summary>
		/// Java-side entry for the PrivateBusOptions overload. Ownership of each incoming reference
		/// stays with Java.
		/// </summary>
		static IntPtr n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PrivateBusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Here.Sdk.Routing.IRoutingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IRoutingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// p1 is wrapped as PrivateBusOptions, which makes the call below bind to the
			// PrivateBusOptions overload.
			global::Com.Here.Sdk.Routing.PrivateBusOptions p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.PrivateBusOptions> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Routing.ICalculateRouteCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateRouteCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed implementation and converts its task handle into a local
			// reference for Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateRoute (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for the ScooterOptions overload.
		/// </summary>
		IntPtr id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_ScooterOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		/// <summary>Asynchronously calculates a route from the given list of <see cref="Com.Here.Sdk.Routing.Waypoint"/> to be visited in the given order.</summary>
		/// <param name="p1">Optional properties which influence the route calculation.</param>
		/// <java-name>calculateRoute</java-name>
		[Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/ScooterOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_ScooterOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler")]
		public unsafe Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0, global::Com.Here.Sdk.Routing.ScooterOptions p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback p2)
		{
			// Looked up on class_ref, so the ID stays valid only while this wrapper's global class
			// reference is alive, that is, until Dispose.
			if (id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_ScooterOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == IntPtr.Zero)
				id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_ScooterOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNIEnv.GetMethodID (class_ref, "calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/ScooterOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;");
			// Creates the temporary Java waypoint list for the ScooterOptions call. Its reference
			// is owned by this method.
			IntPtr native_p0 = JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// A ScooterOptions handle is lent to Java for the call. No reference is added or
			// removed for it.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Hands the returned local reference over to the new ITaskHandle wrapper.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod  (Handle, id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_ScooterOptions_Lcom_here_sdk_routing_CalculateRouteCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// Releases the temporary list reference once Java has returned.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Shared, lazily created delegate for the ScooterOptions entry point.
		/// </summary>
		static Delegate cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_ScooterOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime gets the ScooterOptions delegate from here when binding the Java native
		/// method.
		/// </summary>
		static Delegate GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_ScooterOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler ()
		{
			if (cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_ScooterOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == null)
				cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_ScooterOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_ScooterOptions_Lcom_here_sdk_routing_CalculateRouteCallback_);
			return cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_ScooterOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		}

		/// <summary>
		/// Java-side entry for the ScooterOptions overload, using the same borrow-and-forward
		/// pattern as the other entries.
		/// </summary>
		static IntPtr n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_ScooterOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Here.Sdk.Routing.IRoutingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IRoutingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Routing.ScooterOptions p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ScooterOptions> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Routing.ICalculateRouteCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateRouteCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the ScooterOptions overload on the managed implementation and returns its task
			// handle to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateRoute (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for the TaxiOptions overload.
		/// </summary>
		IntPtr id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TaxiOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		/// <summary>Asynchronously calculates a route from the given list of <see cref="Com.Here.Sdk.Routing.Waypoint"/> to be visited in the given order.</summary>
		/// <param name="p1">Optional properties which influence the route calculation.</param>
		/// <java-name>calculateRoute</java-name>
		[Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/TaxiOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TaxiOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler")]
		public unsafe Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0, global::Com.Here.Sdk.Routing.TaxiOptions p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback p2)
		{
			// The first call through each wrapper resolves the TaxiOptions method on that
			// instance's class. Later calls skip the lookup.
			if (id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TaxiOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == IntPtr.Zero)
				id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TaxiOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNIEnv.GetMethodID (class_ref, "calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/TaxiOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;");
			// Builds the Java waypoint list for the TaxiOptions call.
			IntPtr native_p0 = JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// The callback handle is lent to Java like the options handle, so the managed callback
			// wrapper keeps ownership.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Wraps the returned task handle and takes over its local reference.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod  (Handle, id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TaxiOptions_Lcom_here_sdk_routing_CalculateRouteCallback_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Static delegate cache for the TaxiOptions entry point.
		/// </summary>
		static Delegate cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TaxiOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the TaxiOptions delegate, building it only when the field is still null.
		/// </summary>
		static Delegate GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TaxiOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler ()
		{
			if (cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TaxiOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == null)
				cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TaxiOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TaxiOptions_Lcom_here_sdk_routing_CalculateRouteCallback_);
			return cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TaxiOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		}

		/// <summary>
		/// Java-side entry for the TaxiOptions overload. No reference it receives is freed here.
		/// </summary>
		static IntPtr n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TaxiOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Here.Sdk.Routing.IRoutingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IRoutingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Routing.TaxiOptions p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TaxiOptions> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Routing.ICalculateRouteCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateRouteCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards to the TaxiOptions overload and converts the managed result into a new
			// local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateRoute (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for the TruckOptions overload, the last of the ten calculateRoute
		/// variants.
		/// </summary>
		IntPtr id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		/// <summary>Asynchronously calculates a route from the given list of <see cref="Com.Here.Sdk.Routing.Waypoint"/> to be visited in the given order.</summary>
		/// <param name="p1">Optional properties which influence the route calculation.</param>
		/// <java-name>calculateRoute</java-name>
		[Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/TruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler")]
		public unsafe Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0, global::Com.Here.Sdk.Routing.TruckOptions p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback p2)
		{
			// Looks up the TruckOptions signature on the instance's class once per wrapper.
			if (id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == IntPtr.Zero)
				id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNIEnv.GetMethodID (class_ref, "calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/TruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;");
			// Temporary Java waypoint list for the TruckOptions call, deleted after the call
			// returns.
			IntPtr native_p0 = JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// Passes TruckOptions by its existing handle, or a zero handle for null.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// The new ITaskHandle wrapper takes ownership of the returned reference.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod  (Handle, id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Static delegate cache for the TruckOptions entry point.
		/// </summary>
		static Delegate cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the TruckOptions Java method, named in its Register attribute.
		/// </summary>
		static Delegate GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler ()
		{
			if (cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == null)
				cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_);
			return cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		}

		/// <summary>
		/// Java-side entry for the TruckOptions overload. It borrows all references and forwards to
		/// the managed implementation.
		/// </summary>
		static IntPtr n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Here.Sdk.Routing.IRoutingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IRoutingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Routing.TruckOptions p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TruckOptions> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Routing.ICalculateRouteCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateRouteCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the TruckOptions overload on the managed object and returns its task handle to
			// Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateRoute (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for returnToRoute. Its signature has two int parameters between the
		/// waypoint and the callback.
		/// </summary>
		IntPtr id_returnToRoute_Lcom_here_sdk_routing_Route_Lcom_here_sdk_routing_Waypoint_IILcom_here_sdk_routing_CalculateRouteCallback_;
		/// <summary>Finds a route that returns from the given waypoint to a previously-taken route.</summary>
		/// <param name="p0">The previously-taken route to return to.</param>
		/// <param name="p1">The current waypoint from which the return is to be made.</param>
		/// <java-name>returnToRoute</java-name>
		[Register ("returnToRoute", "(Lcom/here/sdk/routing/Route;Lcom/here/sdk/routing/Waypoint;IILcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "GetReturnToRoute_Lcom_here_sdk_routing_Route_Lcom_here_sdk_routing_Waypoint_IILcom_here_sdk_routing_CalculateRouteCallback_Handler")]
		public unsafe Com.Here.Sdk.Core.Threading.ITaskHandle ReturnToRoute (global::Com.Here.Sdk.Routing.Route p0, global::Com.Here.Sdk.Routing.Waypoint p1, int p2, int p3, global::Com.Here.Sdk.Routing.ICalculateRouteCallback p4)
		{
			if (id_returnToRoute_Lcom_here_sdk_routing_Route_Lcom_here_sdk_routing_Waypoint_IILcom_here_sdk_routing_CalculateRouteCallback_ == IntPtr.Zero)
				id_returnToRoute_Lcom_here_sdk_routing_Route_Lcom_here_sdk_routing_Waypoint_IILcom_here_sdk_routing_CalculateRouteCallback_ = JNIEnv.GetMethodID (class_ref, "returnToRoute", "(Lcom/here/sdk/routing/Route;Lcom/here/sdk/routing/Waypoint;IILcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;");
			// Five slots here: route, waypoint, two ints, callback. No list is built, so unlike
			// calculateRoute no local reference is created here and nothing is freed after the
			// call.
			JValue* __args = stackalloc JValue [5];
			// Route and waypoint are lent by their existing handles, and a null one becomes Java
			// null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The two ints are copied into the block by value and passed unchanged. No range check
			// happens here.
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			// Ownership of the returned task-handle reference moves to its new wrapper, as in the
			// calculateRoute overloads.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod  (Handle, id_returnToRoute_Lcom_here_sdk_routing_Route_Lcom_here_sdk_routing_Waypoint_IILcom_here_sdk_routing_CalculateRouteCallback_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Static delegate cache for the returnToRoute entry point.
		/// </summary>
		static Delegate cb_returnToRoute_Lcom_here_sdk_routing_Route_Lcom_here_sdk_routing_Waypoint_IILcom_here_sdk_routing_CalculateRouteCallback_;
#pragma warning disable 0169
		/// <summary>
		/// The cast to _JniMarshal_PPLLIIL_L matches the two ints in the n_ method: environment and
		/// this pointers, two references, two ints, one reference, and a reference result.
		/// </summary>
		static Delegate GetReturnToRoute_Lcom_here_sdk_routing_Route_Lcom_here_sdk_routing_Waypoint_IILcom_here_sdk_routing_CalculateRouteCallback_Handler ()
		{
			if (cb_returnToRoute_Lcom_here_sdk_routing_Route_Lcom_here_sdk_routing_Waypoint_IILcom_here_sdk_routing_CalculateRouteCallback_ == null)
				cb_returnToRoute_Lcom_here_sdk_routing_Route_Lcom_here_sdk_routing_Waypoint_IILcom_here_sdk_routing_CalculateRouteCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIIL_L) n_ReturnToRoute_Lcom_here_sdk_routing_Route_Lcom_here_sdk_routing_Waypoint_IILcom_here_sdk_routing_CalculateRouteCallback_);
			return cb_returnToRoute_Lcom_here_sdk_routing_Route_Lcom_here_sdk_routing_Waypoint_IILcom_here_sdk_routing_CalculateRouteCallback_;
		}

		/// <summary>
		/// Java-side entry for returnToRoute. The ints arrive as plain values and need no
		/// conversion, while the route, waypoint and callback references are wrapped with
		/// DoNotTransfer.
		/// </summary>
		static IntPtr n_ReturnToRoute_Lcom_here_sdk_routing_Route_Lcom_here_sdk_routing_Waypoint_IILcom_here_sdk_routing_CalculateRouteCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, IntPtr native_p4)
		{
			global::Com.Here.Sdk.Routing.IRoutingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IRoutingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the route reference for the managed call. The Java caller still owns it.
			global::Com.Here.Sdk.Routing.Route p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.Route> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Routing.Waypoint p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.Waypoint> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Routing.ICalculateRouteCallback p4 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateRouteCallback> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The ints go straight through to the managed implementation in their original
			// positions, and its task handle comes back as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReturnToRoute (p0, p1, p2, p3, p4));
			return __ret;
		}
#pragma warning restore 0169

	}
}
