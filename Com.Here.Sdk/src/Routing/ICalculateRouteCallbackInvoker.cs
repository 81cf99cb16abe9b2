/*
 * Wraps a Java object that implements the route calculation callback so managed code can call it
 * as ICalculateRouteCallback, and routes Java calls into managed implementations. Construction
 * validates the handle and keeps a global reference to the object's runtime class.
 * OnRouteCalculated resolves the Java method on that class on its first use, converts the error
 * and the route list to JNI values, and invokes it. The static handler getter and the n_ method
 * carry calls the other way, turning JNI references into managed objects. Dispose frees the class
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
    [global::Android.Runtime.Register ("com/here/sdk/routing/CalculateRouteCallback", DoNotGenerateAcw=true)]
    internal class ICalculateRouteCallbackInvoker : global::Java.Lang.Object, ICalculateRouteCallback {
        /// <summary>
        /// Bound to the interface's Java type. Its class handle, read by java_class_ref, serves
        /// only the instance check in Validate.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/CalculateRouteCallback", typeof (ICalculateRouteCallbackInvoker));

        /// <summary>
        /// Global reference to the wrapped object's own Java class. Method lookups and
        /// ThresholdClass use it, the constructor creates it and Dispose deletes it.
        /// </summary>
        IntPtr class_ref;

        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return class_ref;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Looks up or creates the managed peer for a handle, typed as the callback interface.
        /// </summary>
        public static global::Com.Here.Sdk.Routing.ICalculateRouteCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateRouteCallback> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Because Validate is evaluated as the base constructor's argument, a handle of the
            // wrong type throws InvalidCastException, naming its Java class, before the base class
            // takes ownership.
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.routing.CalculateRouteCallback"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The reset to zero keeps a repeated Dispose from deleting the same global reference
            // again.
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ICalculateRouteCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The local class reference lasts only for this native frame, so it is promoted to a
            // global reference for later method lookups and then freed.
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed entry; it is created once on demand and then
        /// returned unchanged.
        /// </summary>
        static Delegate cb_onRouteCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_;
#pragma warning disable 0169
        static Delegate GetOnRouteCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_Handler ()
        {
            // The cast selects the delegate type matching the native signature before
            // CreateDelegate wraps n_OnRouteCalculated.
            if (cb_onRouteCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_ == null)
                cb_onRouteCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRouteCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_);
            return cb_onRouteCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_;
        }

        static void n_OnRouteCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // DoNotTransfer leaves the references with the JNI call that passed them; the wrappers
            // neither own nor delete them.
            global::Com.Here.Sdk.Routing.ICalculateRouteCallback __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateRouteCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Here.Sdk.Routing.RoutingError p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutingError> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Wraps the Java list handle as a managed IList of routes for the managed callback.
            global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Route> p1 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Route>.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnRouteCalculated (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID cache; IntPtr.Zero marks it as not yet looked up.
        /// </summary>
        IntPtr id_onRouteCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_;
        public unsafe void OnRouteCalculated (global::Com.Here.Sdk.Routing.RoutingError p0, global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Route> p1)
        {
            if (id_onRouteCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_ == IntPtr.Zero)
                id_onRouteCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onRouteCalculated", "(Lcom/here/sdk/routing/RoutingError;Ljava/util/List;)V");
            // Creates a local Java list reference for p1; it is deleted once the call returns.
            IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Route>.ToLocalJniHandle (p1);
            JValue* __args = stackalloc JValue [2];
            // A null error becomes a zero handle, so Java receives null.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (native_p1);
            global::Android.Runtime.JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRouteCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_, __args);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
        }

    }
}
