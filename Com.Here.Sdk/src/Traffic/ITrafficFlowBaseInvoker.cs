/*
 * Wraps a Java object that implements TrafficFlowBase so managed code can read its free-flow speed
 * and jam factor over JNI. It also supplies the static callbacks that let Java read those same two
 * values from a managed implementation. The constructor checks the handle's Java type, then keeps
 * a global reference to the object's runtime class. Each property getter resolves its Java method
 * ID against that class on first use and caches it per instance. Dispose releases the class
 * reference before the base object handles the instance handle.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Traffic {
	[global::Android.Runtime.RegisterAttribute ("com/here/sdk/traffic/TrafficFlowBase", DoNotGenerateAcw=true)]
	internal class ITrafficFlowBaseInvoker : global::Java.Lang.Object, ITrafficFlowBase {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object. This instance owns it, and
		/// it is zero after Dispose.
		/// </summary>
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

		public static ITrafficFlowBase GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITrafficFlowBase> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong Java type throws
		/// InvalidCastException before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.traffic.TrafficFlowBase"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion means a second Dispose call skips DeleteGlobalRef
			// instead of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITrafficFlowBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. Promoting it to a global reference lets the property getters use it later,
			// and the local one is deleted at once so it does not hold a slot in the local
			// reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getFreeFlowSpeedInMetersPerSecond;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate for n_GetFreeFlowSpeedInMetersPerSecond on the first
		/// request and returns the cached one on later calls.
		/// </summary>
		static Delegate GetGetFreeFlowSpeedInMetersPerSecondHandler ()
		{
			if (cb_getFreeFlowSpeedInMetersPerSecond == null)
				cb_getFreeFlowSpeedInMetersPerSecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetFreeFlowSpeedInMetersPerSecond);
			return cb_getFreeFlowSpeedInMetersPerSecond;
		}

		static double n_GetFreeFlowSpeedInMetersPerSecond (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the Java caller; the managed
			// peer is looked up without taking over the reference.
			global::Com.Here.Sdk.Traffic.ITrafficFlowBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Traffic.ITrafficFlowBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FreeFlowSpeedInMetersPerSecond;
		}
#pragma warning restore 0169

		IntPtr id_getFreeFlowSpeedInMetersPerSecond;
		public double FreeFlowSpeedInMetersPerSecond {
			get {
				// The "()D" signature means a no-argument method returning double. The ID is
				// looked up on the first read and reused afterwards.
				if (id_getFreeFlowSpeedInMetersPerSecond == IntPtr.Zero)
					id_getFreeFlowSpeedInMetersPerSecond = JNIEnv.GetMethodID (class_ref, "getFreeFlowSpeedInMetersPerSecond", "()D");
				return JNIEnv.CallDoubleMethod (Handle, id_getFreeFlowSpeedInMetersPerSecond);
			}
		}

		static Delegate cb_getJamFactor;
#pragma warning disable 0169
		static Delegate GetGetJamFactorHandler ()
		{
			if (cb_getJamFactor == null)
				cb_getJamFactor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetJamFactor);
			return cb_getJamFactor;
		}

		static double n_GetJamFactor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Traffic.ITrafficFlowBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Traffic.ITrafficFlowBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.JamFactor;
		}
#pragma warning restore 0169

		IntPtr id_getJamFactor;
		public double JamFactor {
			get {
				// Uses the same lazy, per-instance method ID lookup as
				// FreeFlowSpeedInMetersPerSecond, here for getJamFactor.
				if (id_getJamFactor == IntPtr.Zero)
					id_getJamFactor = JNIEnv.GetMethodID (class_ref, "getJamFactor", "()D");
				return JNIEnv.CallDoubleMethod (Handle, id_getJamFactor);
			}
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/traffic/TrafficFlowBase", typeof (ITrafficFlowBaseInvoker));
	}
}
