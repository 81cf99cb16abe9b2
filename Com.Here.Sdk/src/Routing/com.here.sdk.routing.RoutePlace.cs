/*
 * Exposes a Java route place object to .NET as a wrapper whose properties read and write the Java
 * instance's fields directly through JNI, so the data lives on the Java side and every get or set
 * crosses the bridge. Each accessor finds its field through the shared static _members table using
 * a "name.descriptor" key, converts between the JNI handle and a managed wrapper or string, and
 * releases any temporary local reference it created. Reference-typed fields, including the boxed
 * Double and Integer ones, may hold Java null and then come back as null. IsOffRoad, by contrast,
 * calls a Java method rather than reading a field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {

	[global::Android.Runtime.Register ("com/here/sdk/routing/RoutePlace", DoNotGenerateAcw=true)]
	public sealed partial class RoutePlace : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutePlace']/field[@name='chargeInKilowattHours']"
		[global::Android.Runtime.Register ("chargeInKilowattHours")]
		public global::Java.Lang.Double? ChargeInKilowattHours {
			get {
				// Looks up the field by a key that must match the Java field's name and JNI type
				// descriptor exactly, and returns a new local reference to the stored Double, or a
				// zero reference when the field is null.
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("chargeInKilowattHours.Ljava/lang/Double;", this);
				// TransferLocalRef hands the local reference to GetObject, which releases it, so
				// the getter need not delete it; a zero handle yields null, so an unset charge
				// reads as null, not 0.
				return global::Java.Lang.Object.GetObject <global::Java.Lang.Double> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle gives a fresh local reference to the value's Java peer, or a
				// zero handle for null, which stores Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Once stored, the Java field holds its own reference to the object, so the
					// temporary local reference is not needed after this call.
					_members.InstanceFields.SetValue ("chargeInKilowattHours.Ljava/lang/Double;", this, new JniObjectReference (native_value));
				} finally {
					// Deleting in finally frees the local reference even if SetValue throws;
					// otherwise repeated sets could pile up local references until the JNI local
					// reference table overflows.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutePlace']/field[@name='chargingStation']"
		[global::Android.Runtime.Register ("chargingStation")]
		public global::Com.Here.Sdk.Routing.ChargingStation? ChargingStation {
			get {
				// The descriptor names the routing ChargingStation class; a Java null stored here
				// comes back as null.
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("chargingStation.Lcom/here/sdk/routing/ChargingStation;", this);
				return global::Java.Lang.Object.GetObject <global::Com.Here.Sdk.Routing.ChargingStation> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("chargingStation.Lcom/here/sdk/routing/ChargingStation;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutePlace']/field[@name='displayCoordinates']"
		[global::Android.Runtime.Register ("displayCoordinates")]
		public global::Com.Here.Sdk.Core.GeoCoordinates? DisplayCoordinates {
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("displayCoordinates.Lcom/here/sdk/core/GeoCoordinates;", this);
				return global::Java.Lang.Object.GetObject <global::Com.Here.Sdk.Core.GeoCoordinates> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The three GeoCoordinates properties are separate Java fields, so setting
					// this one leaves the map-matched and original coordinates unchanged.
					_members.InstanceFields.SetValue ("displayCoordinates.Lcom/here/sdk/core/GeoCoordinates;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutePlace']/field[@name='id']"
		[global::Android.Runtime.Register ("id")]
		public string? Id {
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("id.Ljava/lang/String;", this);
				// String fields are read as java.lang.String and converted into a .NET string,
				// with the local reference released; a Java null becomes a null string.
				return JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString creates a Java String holding the .NET text; a null value gives a zero
				// handle, which stores Java null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("id.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutePlace']/field[@name='mapMatchedCoordinates']"
		[global::Android.Runtime.Register ("mapMatchedCoordinates")]
		public global::Com.Here.Sdk.Core.GeoCoordinates? MapMatchedCoordinates {
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("mapMatchedCoordinates.Lcom/here/sdk/core/GeoCoordinates;", this);
				return global::Java.Lang.Object.GetObject <global::Com.Here.Sdk.Core.GeoCoordinates> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mapMatchedCoordinates.Lcom/here/sdk/core/GeoCoordinates;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutePlace']/field[@name='name']"
		[global::Android.Runtime.Register ("name")]
		public string? Name {
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("name.Ljava/lang/String;", this);
				return JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("name.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutePlace']/field[@name='originalCoordinates']"
		[global::Android.Runtime.Register ("originalCoordinates")]
		public global::Com.Here.Sdk.Core.GeoCoordinates? OriginalCoordinates {
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("originalCoordinates.Lcom/here/sdk/core/GeoCoordinates;", this);
				return global::Java.Lang.Object.GetObject <global::Com.Here.Sdk.Core.GeoCoordinates> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("originalCoordinates.Lcom/here/sdk/core/GeoCoordinates;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutePlace']/field[@name='platform']"
		[global::Android.Runtime.Register ("platform")]
		public string? Platform {
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("platform.Ljava/lang/String;", this);
				return JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("platform.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutePlace']/field[@name='sideOfDestination']"
		[global::Android.Runtime.Register ("sideOfDestination")]
		public global::Com.Here.Sdk.Routing.SideOfDestination? SideOfDestination {
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("sideOfDestination.Lcom/here/sdk/routing/SideOfDestination;", this);
				return global::Java.Lang.Object.GetObject <global::Com.Here.Sdk.Routing.SideOfDestination> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("sideOfDestination.Lcom/here/sdk/routing/SideOfDestination;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutePlace']/field[@name='type']"
		[global::Android.Runtime.Register ("type")]
		public global::Com.Here.Sdk.Routing.RoutePlaceType? Type {
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("type.Lcom/here/sdk/routing/RoutePlaceType;", this);
				// Returns a wrapper over the RoutePlaceType constant stored in the field, the same
				// Java constant that properties such as RoutePlaceType.Place read, or null if
				// unset.
				return global::Java.Lang.Object.GetObject <global::Com.Here.Sdk.Routing.RoutePlaceType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("type.Lcom/here/sdk/routing/RoutePlaceType;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutePlace']/field[@name='waypointIndex']"
		[global::Android.Runtime.Register ("waypointIndex")]
		public global::Java.Lang.Integer? WaypointIndex {
			get {
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("waypointIndex.Ljava/lang/Integer;", this);
				// Worked case: if the Java field holds Integer 2, this returns a Java.Lang.Integer
				// whose IntValue() is 2; if it holds null, the property is null, so callers must
				// check before unboxing.
				return global::Java.Lang.Object.GetObject <global::Java.Lang.Integer> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("waypointIndex.Ljava/lang/Integer;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Raw handle of the Java class reference kept by _members, for code that needs this
		/// class's jclass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class the same per-type member table that the accessors use.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base class which Java class and managed
			// type this binding was built for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether to take over, copy
		/// or leave the given reference.
		/// </summary>
		internal RoutePlace (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One static table per type, keyed by the JNI class name; it resolves and keeps the field
		/// and method IDs named by the key strings the accessors pass in.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/RoutePlace", typeof (RoutePlace));

		public unsafe bool IsOffRoad {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutePlace']/method[@name='isOffRoad' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isOffRoad", "()Z", "")]
			get {
				// Key in "name.signature" form: isOffRoad takes no parameters and returns a JNI
				// boolean (Z).
				const string __id = "isOffRoad.()Z";
				try {
					// Calls the Java method on this instance with no arguments (null) every time
					// the property is read, so the result is not cached on the .NET side.
					bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
	}
}
