/*
 * Exposes a Java TrafficIncidentBase object's description, start and end times, impact and type to
 * managed code by calling its getters over JNI. It also supplies static callbacks that serve the
 * same five getters from a managed implementation. Each managed property resolves its method ID
 * lazily against the class reference captured in the constructor, calls it, and hands the returned
 * local reference to a wrapper object. Each callback finds the managed peer for the Java caller
 * and returns the property's value as a new local reference. Construction validates the handle's
 * Java type, and Dispose frees the class reference.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Traffic {
	[global::Android.Runtime.RegisterAttribute ("com/here/sdk/traffic/TrafficIncidentBase", DoNotGenerateAcw=true)]
	internal class ITrafficIncidentBaseInvoker : global::Java.Lang.Object, ITrafficIncidentBase {
		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is created in the constructor
		/// and deleted and zeroed in Dispose.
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

		/// <summary>
		/// Returns a managed wrapper for the handle through Java.Lang.Object.GetObject, with
		/// reference ownership set by transfer.
		/// </summary>
		public static ITrafficIncidentBase GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITrafficIncidentBase> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose Java object is not a TrafficIncidentBase by throwing
			// InvalidCastException; the message names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.traffic.TrafficIncidentBase"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check and the zeroing keep a repeated Dispose from deleting the global reference
			// twice; base.Dispose then deals with the object handle itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITrafficIncidentBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it survives past this JNI
			// frame, then freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getDescription;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Called from Java with the Java object as native__this. The managed peer is found without
		/// taking that reference, and its Description is returned as a new local reference, which
		/// the Java side receives as the method result.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Traffic.ITrafficIncidentBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Traffic.ITrafficIncidentBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Description);
		}
#pragma warning restore 0169

		IntPtr id_getDescription;
		public global::Com.Here.Sdk.Core.LocalizedText Description {
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Lcom/here/sdk/core/LocalizedText;");
				// CallObjectMethod yields a local reference. TransferLocalRef gives it to the
				// LocalizedText wrapper, so this getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LocalizedText> (JNIEnv.CallObjectMethod  (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getEndTime;
#pragma warning disable 0169
		static Delegate GetGetEndTimeHandler ()
		{
			if (cb_getEndTime == null)
				cb_getEndTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndTime);
			return cb_getEndTime;
		}

		static IntPtr n_GetEndTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Traffic.ITrafficIncidentBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Traffic.ITrafficIncidentBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Like the other callbacks, this converts the managed Date to a fresh local reference,
			// because Java expects an object reference as the return value.
			return JNIEnv.ToLocalJniHandle (__this.EndTime);
		}
#pragma warning restore 0169

		IntPtr id_getEndTime;
		public global::Java.Util.Date EndTime {
			get {
				if (id_getEndTime == IntPtr.Zero)
					id_getEndTime = JNIEnv.GetMethodID (class_ref, "getEndTime", "()Ljava/util/Date;");
				// The "()Ljava/util/Date;" signature selects a no-argument method returning
				// java.util.Date. The result reference is handed over the same way as in
				// Description.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getEndTime), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getImpact;
#pragma warning disable 0169
		static Delegate GetGetImpactHandler ()
		{
			if (cb_getImpact == null)
				cb_getImpact = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImpact);
			return cb_getImpact;
		}

		static IntPtr n_GetImpact (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Traffic.ITrafficIncidentBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Traffic.ITrafficIncidentBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Impact);
		}
#pragma warning restore 0169

		IntPtr id_getImpact;
		public global::Com.Here.Sdk.Traffic.TrafficIncidentImpact Impact {
			get {
				if (id_getImpact == IntPtr.Zero)
					id_getImpact = JNIEnv.GetMethodID (class_ref, "getImpact", "()Lcom/here/sdk/traffic/TrafficIncidentImpact;");
				// Impact comes back as a TrafficIncidentImpact wrapper object, because the Java
				// call returns an object reference rather than a primitive.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Traffic.TrafficIncidentImpact> (JNIEnv.CallObjectMethod  (Handle, id_getImpact), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getStartTime;
#pragma warning disable 0169
		static Delegate GetGetStartTimeHandler ()
		{
			if (cb_getStartTime == null)
				cb_getStartTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartTime);
			return cb_getStartTime;
		}

		static IntPtr n_GetStartTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Traffic.ITrafficIncidentBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Traffic.ITrafficIncidentBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartTime);
		}
#pragma warning restore 0169

		IntPtr id_getStartTime;
		public global::Java.Util.Date StartTime {
			get {
				if (id_getStartTime == IntPtr.Zero)
					id_getStartTime = JNIEnv.GetMethodID (class_ref, "getStartTime", "()Ljava/util/Date;");
				// StartTime repeats the EndTime pattern: lazy ID lookup, then transfer of the
				// returned local reference to a Date wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getStartTime), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Traffic.ITrafficIncidentBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Traffic.ITrafficIncidentBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		IntPtr id_getType;
		public global::Com.Here.Sdk.Traffic.TrafficIncidentType Type {
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/here/sdk/traffic/TrafficIncidentType;");
				// Type follows the same lazy ID lookup and local reference transfer as the other
				// four getters.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Traffic.TrafficIncidentType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/traffic/TrafficIncidentBase", typeof (ITrafficIncidentBaseInvoker));
	}
}
