/*
 * Lets managed code call a Java object that implements the isoline calculation callback through
 * the managed ICalculateIsolineCallback interface, and lets Java calls reach managed
 * implementations of it. The constructor checks the handle's type and keeps the object's runtime
 * class in a global reference. OnIsolineCalculated looks up the Java method on that class once,
 * marshals the error and the isoline list, and makes the call. In the other direction, the handler
 * getter supplies a delegate for the static n_ method, which wraps the incoming JNI references and
 * forwards them to the managed interface. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
    [global::Android.Runtime.Register ("com/here/sdk/routing/CalculateIsolineCallback", DoNotGenerateAcw=true)]
    internal class ICalculateIsolineCallbackInvoker : global::Java.Lang.Object, ICalculateIsolineCallback {
        /// <summary>
        /// Bound to the interface's Java type. java_class_ref reads its handle, which Validate uses
        /// for the type check.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/CalculateIsolineCallback", typeof (ICalculateIsolineCallbackInvoker));

        /// <summary>
        /// Global reference to the concrete Java class of the wrapped object, not the interface. It
        /// is set in the constructor, read by ThresholdClass and by the method ID lookup, and
        /// released in Dispose.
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
        /// Returns the managed peer for a JNI handle, typed as the interface.
        /// </summary>
        public static global::Com.Here.Sdk.Routing.ICalculateIsolineCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateIsolineCallback> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Validate runs as the argument to the base constructor. A handle whose object does
            // not implement the interface therefore throws InvalidCastException before the base
            // class takes the handle, and the message names the actual Java class.
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.routing.CalculateIsolineCallback"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Zeroing after the delete means a second Dispose skips the delete instead of freeing
            // the same global reference twice.
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ICalculateIsolineCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass yields a local reference that is valid only during this call. A
            // global reference keeps the class for the wrapper's lifetime, and the local one is
            // then freed.
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Delegate for the Java-to-managed entry point; it is built on first request and reused
        /// for every later one.
        /// </summary>
        static Delegate cb_onIsolineCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_;
#pragma warning disable 0169
        static Delegate GetOnIsolineCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_Handler ()
        {
            // The cast fixes the delegate type that matches the native signature, and
            // CreateDelegate wraps the static method for the native call.
            if (cb_onIsolineCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_ == null)
                cb_onIsolineCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnIsolineCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_);
            return cb_onIsolineCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_;
        }

        static void n_OnIsolineCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // DoNotTransfer because these references belong to the incoming JNI call, which
            // releases them when it returns; the wrappers must not delete them.
            global::Com.Here.Sdk.Routing.ICalculateIsolineCallback __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateIsolineCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Here.Sdk.Routing.RoutingError p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutingError> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The Java list handle becomes a managed IList of isolines before being passed on to
            // the managed OnIsolineCalculated.
            global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Isoline> p1 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Isoline>.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnIsolineCalculated (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID cached per instance; zero means it has not been looked up yet, so only the
        /// first call pays for GetMethodID.
        /// </summary>
        IntPtr id_onIsolineCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_;
        public unsafe void OnIsolineCalculated (global::Com.Here.Sdk.Routing.RoutingError p0, global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Isoline> p1)
        {
            if (id_onIsolineCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_ == IntPtr.Zero)
                id_onIsolineCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onIsolineCalculated", "(Lcom/here/sdk/routing/RoutingError;Ljava/util/List;)V");
            // ToLocalJniHandle gives a local Java list reference for p1, which is deleted once the
            // call returns.
            IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Isoline>.ToLocalJniHandle (p1);
            JValue* __args = stackalloc JValue [2];
            // A null error is sent as a zero handle, which Java receives as null.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (native_p1);
            global::Android.Runtime.JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onIsolineCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_, __args);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
        }

    }
}
