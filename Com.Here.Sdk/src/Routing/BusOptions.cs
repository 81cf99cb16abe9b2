/*
 * Wraps a Java bus routing-options object with six fields: avoidance, bus specifications, the
 * maxSpeedOnSegments list, route, text and toll options. Each property reads or writes its field
 * straight through JNI on every access, using the static _members table and exact JNI descriptors.
 * Object getters give the fetched local reference to the wrapper they return. Setters create a
 * temporary local reference, write the field and delete the reference in finally. The public
 * constructor creates a fresh Java instance, and the internal one wraps an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
	[global::Android.Runtime.Register ("com/here/sdk/routing/BusOptions", DoNotGenerateAcw=true)]
	public sealed class BusOptions : global::Java.Lang.Object
	{

		/// <summary>
		/// Built once per class; it caches the Java class and the members named by the descriptor
		/// strings. Every property and constructor below depends on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/BusOptions", typeof (BusOptions));

		[global::Android.Runtime.Register ("avoidanceOptions")]
		public global::Com.Here.Sdk.Routing.AvoidanceOptions AvoidanceOptions {
			get {
				// TransferLocalRef makes the returned wrapper the owner of the local reference
				// that GetObjectValue produced.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.AvoidanceOptions>(_members.InstanceFields.GetObjectValue ("avoidanceOptions.Lcom/here/sdk/routing/AvoidanceOptions;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converting the value yields a local reference that must be released. The finally
				// block does this even when the field write fails, so repeated sets do not pile up
				// local references.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("avoidanceOptions.Lcom/here/sdk/routing/AvoidanceOptions;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("busSpecifications")]
		public global::Com.Here.Sdk.Transport.BusSpecifications BusSpecifications {
			get {
				// This descriptor names a type in the com/here/sdk/transport package rather than
				// routing. Both the field name and this descriptor must match the Java class
				// exactly for the lookup to succeed.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.BusSpecifications>(_members.InstanceFields.GetObjectValue ("busSpecifications.Lcom/here/sdk/transport/BusSpecifications;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("busSpecifications.Lcom/here/sdk/transport/BusSpecifications;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("maxSpeedOnSegments")]
		public global::System.Collections.IList MaxSpeedOnSegments {
			get {
				// The field is read as a java.util.List and exposed as a non-generic IList. Its
				// element type is therefore not checked at compile time, and callers cast each
				// item themselves.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("maxSpeedOnSegments.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// JavaList.ToLocalJniHandle, rather than JNIEnv, turns the managed IList into a
				// local reference to a Java list. It is released in finally like the other
				// setters.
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
		/// Gives other types in this assembly the JNI class handle, the same value ThresholdClass
		/// returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base class reach the same member table that the properties use.
		/// </summary>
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
		/// Wraps an existing Java reference, with transfer deciding who owns it afterwards.
		/// </summary>
		internal BusOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BusOptions ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Keeps a handle that is already set instead of creating another Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// The local reference from StartCreateInstance is adopted by SetHandle before
				// FinishCreateInstance runs with the same signature. Swapping these steps would
				// finish construction before the peer holds its handle.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
