/*
 * Exposes a Java TransitWaypoint to .NET, with coordinate and place-name fields read and written
 * through JNI on every access. Its constructor builds a new Java object from a GeoCoordinates.
 * TransitRoutingEngine.CalculateRoute takes two of these as its first two arguments and passes
 * their raw handles to Java. Setters release their temporary local references in finally blocks,
 * and getters hand theirs to the conversion call with TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {
	/// <summary>
	/// <para>
	/// A TransitWaypoint is basically a specific point on the map. TransitWaypoints 
	/// are used as the base points of a transit route to be calculated with
	/// TransitRoutingEngine.</para>
	/// </summary>
	/// <java-name>
	/// com/here/sdk/routing/TransitWaypoint
	/// </java-name>
	[global::Android.Runtime.Register ("com/here/sdk/routing/TransitWaypoint", DoNotGenerateAcw=true)]
	public sealed partial class TransitWaypoint : global::Java.Lang.Object {
		/// <summary>
		/// <para>The GeoCoordinates of this waypoint.</para>
		/// </summary>
		/// <java-name>
		/// coordinates
		/// </java-name>
		[Register ("coordinates")]
		public global::Com.Here.Sdk.Core.GeoCoordinates Coordinates {
			get {
				// Wraps the coordinates field's local reference, which GetObject takes over and
				// releases.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates> (_members.InstanceFields.GetObjectValue ("coordinates.Lcom/here/sdk/core/GeoCoordinates;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a local reference for the new coordinates, stores it, and deletes it in
				// finally even if the store throws.
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("coordinates.Lcom/here/sdk/core/GeoCoordinates;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// <para>The name of the place where this waypoint is located.</para>
		/// </summary>
		/// <java-name>
		/// placeName
		/// </java-name>
		[Register ("placeName")]
		public string PlaceName {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("placeName.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a Java string for value; its local reference is deleted after the field
				// stores its own reference. The constructor takes only coordinates, so this setter
				// is how a place name is attached from .NET.
				global::System.IntPtr local_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("placeName.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (local_value));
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
		/// Wraps an existing Java TransitWaypoint handle instead of constructing a new Java object.
		/// </summary>
		internal TransitWaypoint (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The lookup table for the field keys and the constructor signature, keyed by the Java
		/// class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/TransitWaypoint", typeof (TransitWaypoint));

		/// <summary>
		/// <para>Constructor for <see cref="T:Com.Here.Sdk.Routing.TransitWaypoint" />. </para>
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/core/GeoCoordinates;)V", "")]
		public unsafe TransitWaypoint (global::Com.Here.Sdk.Core.GeoCoordinates coordinates) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The signature of the one-argument constructor. __args must hold exactly one
			// GeoCoordinates handle.
			const string __id = "(Lcom/here/sdk/core/GeoCoordinates;)V";
			// Returns early when a Java peer handle is already attached, so no second Java object
			// is made.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null coordinates value is passed as a zero handle, which Java sees as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
				// Creates the Java object, binds it to this wrapper, then completes construction.
				// The three steps must stay in this order.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the coordinates wrapper reachable until the JNI calls complete, since only
				// its raw handle was copied into __args.
				global::System.GC.KeepAlive (coordinates);
			}
		}

	}
}
