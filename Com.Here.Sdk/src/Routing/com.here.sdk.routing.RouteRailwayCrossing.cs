/*
 * Wraps a Java railway-crossing record on a route, holding its crossing type, position and route
 * offset as Java fields that the three properties read and write through JNI. Unlike the place
 * types, it can be built from .NET: the public constructor creates the Java object through its
 * three-argument constructor and binds the new reference to this wrapper. The properties then work
 * on that Java instance, and a null passed to the constructor or to a setter stores Java null in
 * the field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteRailwayCrossing']"
	[global::Android.Runtime.Register ("com/here/sdk/routing/RouteRailwayCrossing", DoNotGenerateAcw=true)]
	public sealed partial class RouteRailwayCrossing : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteRailwayCrossing']/field[@name='coordinates']"
		[global::Android.Runtime.Register ("coordinates")]
		public global::Com.Here.Sdk.Core.GeoCoordinates? Coordinates {
			get {
				// Descriptor names the core GeoCoordinates class, which sits in a different
				// package from this type.
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("coordinates.Lcom/here/sdk/core/GeoCoordinates;", this);
				return global::Java.Lang.Object.GetObject <global::Com.Here.Sdk.Core.GeoCoordinates> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("coordinates.Lcom/here/sdk/core/GeoCoordinates;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteRailwayCrossing']/field[@name='routeOffset']"
		[global::Android.Runtime.Register ("routeOffset")]
		public global::Com.Here.Sdk.Routing.RouteOffset? RouteOffset {
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("routeOffset.Lcom/here/sdk/routing/RouteOffset;", this);
				return global::Java.Lang.Object.GetObject <global::Com.Here.Sdk.Routing.RouteOffset> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("routeOffset.Lcom/here/sdk/routing/RouteOffset;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteRailwayCrossing']/field[@name='type']"
		[global::Android.Runtime.Register ("type")]
		public global::Com.Here.Sdk.Routing.RouteRailwayCrossingType? Type {
			get {
				// Returns a wrapper for the RouteRailwayCrossingType constant stored in the type
				// field, or null if it is unset.
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("type.Lcom/here/sdk/routing/RouteRailwayCrossingType;", this);
				return global::Java.Lang.Object.GetObject <global::Com.Here.Sdk.Routing.RouteRailwayCrossingType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Stores a reference to the given Java constant; the constant itself is not
					// copied.
					_members.InstanceFields.SetValue ("type.Lcom/here/sdk/routing/RouteRailwayCrossingType;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				// Raw handle of this class's Java class reference from the member table.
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
			// Java class handle given to the base class for this binding.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; unlike the public constructor, it creates nothing on the
		/// Java side.
		/// </summary>
		internal RouteRailwayCrossing (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteRailwayCrossing']/constructor[@name='RouteRailwayCrossing' and count(parameter)=3 and parameter[1][@type='com.here.sdk.routing.RouteRailwayCrossingType'] and parameter[2][@type='com.here.sdk.core.GeoCoordinates'] and parameter[3][@type='com.here.sdk.routing.RouteOffset']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/routing/RouteRailwayCrossingType;Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/routing/RouteOffset;)V", "")]
		public unsafe RouteRailwayCrossing (global::Com.Here.Sdk.Routing.RouteRailwayCrossingType? type, global::Com.Here.Sdk.Core.GeoCoordinates? coordinates, global::Com.Here.Sdk.Routing.RouteOffset? routeOffset)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature: the three parameter types in order, returning void (V);
			// the argument slots below must follow this order.
			const string __id = "(Lcom/here/sdk/routing/RouteRailwayCrossingType;Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/routing/RouteOffset;)V";
			// If a Java peer is already attached to this wrapper, no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument goes in as a zero handle, which is Java null; otherwise the
				// wrapper's existing handle is passed with no new reference, which is why the
				// arguments are kept alive below.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue ((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
				__args [2] = new JniArgumentValue ((routeOffset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) routeOffset).Handle);
				// Creates the Java object by running its constructor with these arguments and
				// returns a local reference to it.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// Binds the wrapper to the new Java object and takes ownership of the local
				// reference, before FinishCreateInstance, which is given this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the Java constructor has returned,
				// because only their raw handles went into __args; without this, a collection
				// could release one of their Java objects mid-call.
				GC.KeepAlive (type);
				GC.KeepAlive (coordinates);
				GC.KeepAlive (routeOffset);
			}
		}

		/// <summary>
		/// Type-wide member table keyed by the JNI class name, used by the properties and the
		/// constructor to find their field and constructor IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/RouteRailwayCrossing", typeof (RouteRailwayCrossing));
	}
}
