/*
 * Lets managed code invoke onTrafficFlowFetched on a Java object implementing
 * TrafficFlowQueryCallback, and lets Java deliver that callback to a managed implementation. On
 * the managed-to-Java path, the IList of TrafficFlow becomes a local Java list handle, is packed
 * with the error into a JValue array, and is passed to the cached method ID. On the
 * Java-to-managed path, n_OnTrafficFlowFetched wraps both arguments without taking their
 * references and forwards them. The invoker holds a global reference to the object's class from
 * construction until Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Traffic {
	[global::Android.Runtime.RegisterAttribute ("com/here/sdk/traffic/TrafficFlowQueryCallback", DoNotGenerateAcw=true)]
	internal class ITrafficFlowQueryCallbackInvoker : global::Java.Lang.Object, ITrafficFlowQueryCallback {
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static ITrafficFlowQueryCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITrafficFlowQueryCallback> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, before the base constructor finishes, when the handle is
		/// not a TrafficFlowQueryCallback instance.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.traffic.TrafficFlowQueryCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference only when one is held, then zeroes the field so
			// that a repeated Dispose does nothing here.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITrafficFlowQueryCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is made global so the lazy GetMethodID call in
			// OnTrafficFlowFetched can still use it after the current JNI frame ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onTrafficFlowFetched_Lcom_here_sdk_traffic_TrafficQueryError_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnTrafficFlowFetched_Lcom_here_sdk_traffic_TrafficQueryError_Ljava_util_List_Handler ()
		{
			if (cb_onTrafficFlowFetched_Lcom_here_sdk_traffic_TrafficQueryError_Ljava_util_List_ == null)
				cb_onTrafficFlowFetched_Lcom_here_sdk_traffic_TrafficQueryError_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTrafficFlowFetched_Lcom_here_sdk_traffic_TrafficQueryError_Ljava_util_List_);
			return cb_onTrafficFlowFetched_Lcom_here_sdk_traffic_TrafficQueryError_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point for calls from Java. native_p0 and native_p1 stay owned by the Java caller,
		/// so both are wrapped with DoNotTransfer and neither is deleted here.
		/// </summary>
		static void n_OnTrafficFlowFetched_Lcom_here_sdk_traffic_TrafficQueryError_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Here.Sdk.Traffic.ITrafficFlowQueryCallback __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Traffic.ITrafficFlowQueryCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Traffic.TrafficQueryError p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Traffic.TrafficQueryError> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the java.util.List handle as an IList whose elements are TrafficFlow wrappers.
			global::System.Collections.Generic.IList<global::Com.Here.Sdk.Traffic.TrafficFlow> p1 = Android.Runtime.JavaList<global::Com.Here.Sdk.Traffic.TrafficFlow>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnTrafficFlowFetched (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onTrafficFlowFetched_Lcom_here_sdk_traffic_TrafficQueryError_Ljava_util_List_;
		public unsafe void OnTrafficFlowFetched (global::Com.Here.Sdk.Traffic.TrafficQueryError p0, global::System.Collections.Generic.IList<global::Com.Here.Sdk.Traffic.TrafficFlow> p1)
		{
			// The signature describes a void method taking a TrafficQueryError and a
			// java.util.List. The ID is cached per instance after the first call.
			if (id_onTrafficFlowFetched_Lcom_here_sdk_traffic_TrafficQueryError_Ljava_util_List_ == IntPtr.Zero)
				id_onTrafficFlowFetched_Lcom_here_sdk_traffic_TrafficQueryError_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onTrafficFlowFetched", "(Lcom/here/sdk/traffic/TrafficQueryError;Ljava/util/List;)V");
			// This local reference is created here and must be released after the call, which the
			// final line of the method does.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Traffic.TrafficFlow>.ToLocalJniHandle (p1);
			// Two JValue slots on the stack, one per Java parameter in declaration order: the
			// error first, the list second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onTrafficFlowFetched_Lcom_here_sdk_traffic_TrafficQueryError_Ljava_util_List_, __args);
			// Releases the list's local reference. Without it, each call would leave one local
			// reference behind until the thread's current JNI frame returns.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/traffic/TrafficFlowQueryCallback", typeof (ITrafficFlowQueryCallbackInvoker));
	}
}
