/*
 * Gives managed code a peer for a Java bicycle routing-options object. Each of its three
 * properties reads or writes one object field of the Java instance through JNI on every access,
 * and the class has no instance fields of its own. All lookups go through the static _members
 * table by field name and JNI type descriptor. Getters hand the fetched local reference to the
 * returned wrapper, while setters make a temporary local reference and delete it after the write.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
	[global::Android.Runtime.Register ("com/here/sdk/routing/BicycleOptions", DoNotGenerateAcw=true)]
	public sealed class BicycleOptions : global::Java.Lang.Object
	{

		/// <summary>
		/// Shared by all instances, this table ties the Java class name to this managed type and
		/// resolves fields and constructors from the name-plus-descriptor strings below. A typo in
		/// any descriptor only fails at runtime, when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/BicycleOptions", typeof (BicycleOptions));

		[global::Android.Runtime.Register ("avoidanceOptions")]
		public global::Com.Here.Sdk.Routing.AvoidanceOptions AvoidanceOptions {
			get {
				// GetObjectValue returns a local reference, and TransferLocalRef lets the new
				// wrapper take it over, so this getter needs no DeleteLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.AvoidanceOptions>(_members.InstanceFields.GetObjectValue ("avoidanceOptions.Lcom/here/sdk/routing/AvoidanceOptions;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference is deleted in finally even if SetValue throws. The Java
				// field holds its own reference, so dropping the local one does not free the
				// assigned object.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("avoidanceOptions.Lcom/here/sdk/routing/AvoidanceOptions;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("routeOptions")]
		public global::Com.Here.Sdk.Routing.RouteOptions RouteOptions {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RouteOptions>(_members.InstanceFields.GetObjectValue ("routeOptions.Lcom/here/sdk/routing/RouteOptions;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("routeOptions.Lcom/here/sdk/routing/RouteOptions;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("textOptions")]
		public global::Com.Here.Sdk.Routing.RouteTextOptions TextOptions {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RouteTextOptions>(_members.InstanceFields.GetObjectValue ("textOptions.Lcom/here/sdk/routing/RouteTextOptions;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textOptions.Lcom/here/sdk/routing/RouteTextOptions;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Returns the same JNI class handle as ThresholdClass, exposed to other types in this
		/// assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer says whether this peer takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		internal BicycleOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BicycleOptions ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the constructor returns early so that Java object is
			// kept and no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// StartCreateInstance yields a local reference to the new Java object. SetHandle
				// adopts it as this peer's handle before FinishCreateInstance completes
				// construction with the same "()V" signature, so the managed peer is bound first.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
