/*
 * Wraps a Java TransitSectionDetails object for .NET so that its six fields can be read and
 * assigned as properties, and so that new instances can be built from an Agency. Every property
 * reads or writes the Java field through JNI on each access, and the managed class keeps no field
 * values of its own. Object-valued fields are converted with GetObject<T> and list-valued fields
 * with JavaList. Setters release their temporary local references in finally blocks, while getters
 * hand their references to the conversion call with TransferLocalRef. All field and constructor
 * lookups go through the shared static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {
	/// <summary>
	/// <para>
	/// Defines the details of a direct journey on a specific transit leg or the details of a 
	/// journey when walking between two transit sections.
	/// </para>
	/// </summary>
	/// <java-name>
	/// com/here/sdk/routing/TransitSectionDetails
	/// </java-name>
	[global::Android.Runtime.Register ("com/here/sdk/routing/TransitSectionDetails", DoNotGenerateAcw=true)]
	public sealed partial class TransitSectionDetails : global::Java.Lang.Object {
		/// <summary>
		/// <para>The agency providing the transport mode.</para>
		/// </summary>
		/// <java-name>
		/// agency
		/// </java-name>
		[Register ("agency")]
		public global::Com.Here.Sdk.Routing.Agency Agency {
			// Reads the agency field as a local reference and wraps it. TransferLocalRef gives
			// that reference to GetObject, so this getter needs no DeleteLocalRef.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.Agency> (_members.InstanceFields.GetObjectValue ("agency.Lcom/here/sdk/routing/Agency;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Converts the wrapper to a fresh local reference, stores it in the Java field, then
			// deletes the local reference. The field keeps its own reference to the object, so
			// deleting the local one only frees the JNI slot.
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// The key is the Java field name, then a dot, then its JNI type signature.
					// Both parts must match the Java class, or the lookup fails at run time rather
					// than at build time.
					_members.InstanceFields.SetValue ("agency.Lcom/here/sdk/routing/Agency;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					// Runs even when SetValue throws, so a failed assignment does not leak the
					// local reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// <para>A list of attributions when walking between transit sections.</para>
		/// </summary>
		/// <java-name>
		/// attributions
		/// </java-name>
		[Register ("attributions")]
		public global::System.Collections.IList Attributions {
			get {
				// Wraps the Java list as a non-generic IList, so elements come back typed as
				// object and callers must cast them.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("attributions.Ljava/util/List;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Turns the managed IList into a local reference to a Java list before the field
				// is set. It then follows the same store-and-release pattern as Agency.
				global::System.IntPtr local_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("attributions.Ljava/util/List;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// <para>A list of fares when taking a direct journey on a specific transport mode.</para>
		/// </summary>
		/// <java-name>
		/// fares
		/// </java-name>
		[Register ("fares")]
		public global::System.Collections.IList Fares {
			get {
				// Same read path as Attributions; only the field key differs. A typo in that key
				// would surface only when the property is first used.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("fares.Ljava/util/List;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("fares.Ljava/util/List;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// <para>A list of incidents that may occur when taking a direct journey on a specific transport mode.</para>
		/// </summary>
		/// <java-name>
		/// incidents
		/// </java-name>
		[Register ("incidents")]
		public global::System.Collections.IList Incidents {
			get {
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("incidents.Ljava/util/List;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("incidents.Ljava/util/List;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// <para>A list of intermediate stops for a section of the route.</para>
		/// </summary>
		/// <java-name>
		/// intermediateStops
		/// </java-name>
		[Register ("intermediateStops")]
		public global::System.Collections.IList IntermediateStops {
			get {
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("intermediateStops.Ljava/util/List;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("intermediateStops.Ljava/util/List;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// <para>Transport information about how the journey will take place.</para>
		/// </summary>
		/// <java-name>
		/// transport
		/// </java-name>
		[Register ("transport")]
		public global::Com.Here.Sdk.Routing.TransitTransport Transport {
			get {
				// Returns a TransitTransport wrapper, whose own fields are in turn read through
				// JNI on each access.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransitTransport> (_members.InstanceFields.GetObjectValue ("transport.Lcom/here/sdk/routing/TransitTransport;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("transport.Lcom/here/sdk/routing/TransitTransport;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// The JNI handle of the Java class resolved by _members. The static initializer of
		/// _members runs before this getter first reads it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands _members to the Java.Lang.Object base, so that base-class JNI calls resolve
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This property and ThresholdType report this binding's Java class and managed type to the
		/// base class. Both come from _members, so they stay consistent with the field keys above.
		/// </summary>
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
		/// Wraps an existing Java object instead of creating one. transfer tells the base whether
		/// this wrapper takes over the given reference.
		/// </summary>
		internal TransitSectionDetails (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The per-type lookup table, keyed by the Java class path. If the path does not match the
		/// Java class, every member of this type fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/TransitSectionDetails", typeof (TransitSectionDetails));

		/// <summary>
		/// <para>Constructs section details.</para>
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/routing/Agency;)V", "")]
		public unsafe TransitSectionDetails (global::Com.Here.Sdk.Routing.Agency agency) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The JNI constructor signature: one Agency argument and a void return. It must agree
			// with __args in count, order and type.
			const string __id = "(Lcom/here/sdk/routing/Agency;)V";
			// The base constructor is given a zero handle. A nonzero handle here means a Java peer
			// is already attached, so creating a second Java object is skipped.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Reserves one stack slot per Java argument. The slots live only for this call,
				// which is enough because the JNI calls finish before the method returns.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null agency is passed as a zero handle, which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((agency == null) ? IntPtr.Zero : ((global::Java.Lang.Object) agency).Handle);
				// StartCreateInstance creates the Java object for this signature, SetHandle binds
				// it to this wrapper and takes over the local reference, and FinishCreateInstance
				// completes construction with the same arguments. These three calls must run in
				// this order.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the agency wrapper reachable until the JNI calls finish. Only its raw
				// handle was copied into __args, and a collected wrapper could release that handle
				// early.
				global::System.GC.KeepAlive (agency);
			}
		}

	}
}
