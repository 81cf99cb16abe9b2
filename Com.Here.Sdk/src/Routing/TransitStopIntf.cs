/*
 * Exposes a Java TransitStop to .NET. Its departure and duration properties read and write the
 * Java fields through JNI on every access, and its constructor builds a new Java object from a
 * TransitDeparture. Each setter creates a temporary local reference and releases it in a finally
 * block, while each getter passes its reference to GetObject<T> with TransferLocalRef. All lookups
 * go through the static _members table, which is keyed by the Java class path.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {
	/// <summary>
	/// <para>
	/// A stop on a route that is not part of a section.
	/// </para>
	/// </summary>
	/// <java-name>
	/// com/here/sdk/routing/TransitStop
	/// </java-name>
	[global::Android.Runtime.Register ("com/here/sdk/routing/TransitStop", DoNotGenerateAcw=true)]
	public sealed partial class TransitStop : global::Java.Lang.Object {
		/// <summary>
		/// <para>The departure details of this stop.</para>
		/// </summary>
		/// <java-name>
		/// departure
		/// </java-name>
		[Register ("departure")]
		public global::Com.Here.Sdk.Routing.TransitDeparture Departure {
			get {
				// Wraps the departure field's local reference. Ownership of that reference passes
				// to GetObject, which releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransitDeparture> (_members.InstanceFields.GetObjectValue ("departure.Lcom/here/sdk/routing/TransitDeparture;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a local reference for the new value, stores it into the field, and
				// deletes it in finally even if SetValue throws.
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("departure.Lcom/here/sdk/routing/TransitDeparture;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// <para>The estimated duration it takes to reach this stop.</para>
		/// </summary>
		/// <java-name>
		/// duration
		/// </java-name>
		[Register ("duration")]
		public global::Com.Here.Time.Duration Duration {
			get {
				// Duration is returned as the Com.Here.Time.Duration wrapper type, not as a
				// System.TimeSpan.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration> (_members.InstanceFields.GetObjectValue ("duration.Lcom/here/time/Duration;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("duration.Lcom/here/time/Duration;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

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
		/// Wraps an existing Java TransitStop handle without creating a new Java object. transfer
		/// states who owns the given reference.
		/// </summary>
		internal TransitStop (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Resolves the departure and duration field keys and the constructor signature against the
		/// Java class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/TransitStop", typeof (TransitStop));

		/// <summary>
		/// <para>Constructor for <see cref="T:Com.Here.Sdk.Routing.TransitStop" />, creates a transit stop on the route. </para>
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/routing/TransitDeparture;)V", "")]
		public unsafe TransitStop (global::Com.Here.Sdk.Routing.TransitDeparture departure) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The signature of the one-argument Java constructor. __args below must supply exactly
			// one object handle to match it.
			const string __id = "(Lcom/here/sdk/routing/TransitDeparture;)V";
			// Skips creating a Java object when a peer handle is already attached to this
			// instance.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null departure becomes a zero handle, which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((departure == null) ? IntPtr.Zero : ((global::Java.Lang.Object) departure).Handle);
				// Creates the Java object, binds its handle to this wrapper, then completes
				// construction. SetHandle must come before FinishCreateInstance so that the finish
				// step runs against this instance's handle.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the departure wrapper alive until the JNI calls complete, because only its
				// raw handle was passed.
				global::System.GC.KeepAlive (departure);
			}
		}

	}
}
