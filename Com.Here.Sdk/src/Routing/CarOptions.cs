/*
 * Exposes a Java car routing-options object to managed code through five properties: avoidance,
 * the maxSpeedOnSegments list, route, text and toll options. Each property is a direct JNI read or
 * write of one Java field, and no values are held on the managed side. Field names and descriptors
 * in the strings must match the Java class, because the static _members table resolves them at
 * runtime. Object and list setters each create one local reference and release it in finally after
 * the write.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
	[global::Android.Runtime.Register ("com/here/sdk/routing/CarOptions", DoNotGenerateAcw=true)]
	public sealed class CarOptions : global::Java.Lang.Object
	{

		/// <summary>
		/// One member table for the class, caching the JNI class and the field and constructor
		/// lookups shared by every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/CarOptions", typeof (CarOptions));

		[global::Android.Runtime.Register ("avoidanceOptions")]
		public global::Com.Here.Sdk.Routing.AvoidanceOptions AvoidanceOptions {
			get {
				// The local reference from GetObjectValue passes to the returned wrapper through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.AvoidanceOptions>(_members.InstanceFields.GetObjectValue ("avoidanceOptions.Lcom/here/sdk/routing/AvoidanceOptions;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The temporary local reference exists only for the SetValue call, and finally
				// deletes it whether or not the write succeeds.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("avoidanceOptions.Lcom/here/sdk/routing/AvoidanceOptions;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("maxSpeedOnSegments")]
		public global::System.Collections.IList MaxSpeedOnSegments {
			get {
				// The Java list comes back as a non-generic IList, so items arrive untyped and
				// must be cast by the caller.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("maxSpeedOnSegments.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// JavaList.ToLocalJniHandle converts the managed list into a local reference to a
				// java.util.List. That reference is then stored in the field and freed in finally.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("maxSpeedOnSegments.Ljava/util/List;", this, new JniObjectReference (native_value));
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

		[global::Android.Runtime.Register ("tollOptions")]
		public global::Com.Here.Sdk.Routing.TollOptions TollOptions {
			get {
				// Same ownership rule as the other getters: the wrapper takes over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TollOptions>(_members.InstanceFields.GetObjectValue ("tollOptions.Lcom/here/sdk/routing/TollOptions;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("tollOptions.Lcom/here/sdk/routing/TollOptions;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Returns the JNI class handle, the same one ThresholdClass returns, for use elsewhere in
		/// the assembly.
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
		/// Wraps an existing Java reference, and transfer says whether this peer now owns it.
		/// </summary>
		internal CarOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CarOptions ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already-set handle means the Java object exists, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// SetHandle binds the new object's local reference to this peer between
				// StartCreateInstance and FinishCreateInstance. Both calls use the same "()V"
				// signature and no arguments.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
