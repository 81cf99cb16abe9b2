/*
 * Binds the Java enum of route place kinds to .NET as a class, exposing its constants as static
 * properties read from the Java class through JNI on each access. ValueOf maps a constant name to
 * its Java constant and Values lists them, both by calling the enum's own static methods, while
 * Value reads or writes the int field held by each constant. The values returned by
 * RoutePlace.Type are instances of this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {

	[global::Android.Runtime.Register ("com/here/sdk/routing/RoutePlaceType", DoNotGenerateAcw=true)]
	public sealed partial class RoutePlaceType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutePlaceType']/field[@name='ACCESS_POINT']"
		[global::Android.Runtime.Register ("ACCESS_POINT")]
		public static global::Com.Here.Sdk.Routing.RoutePlaceType? AccessPoint {
			get {
				// The key uses the Java constant name ACCESS_POINT; the .NET name drops the
				// underscore and uses Pascal case, so it is the key string, not the property name,
				// that must match Java.
				global::Java.Interop.JniObjectReference __ret = _members.StaticFields.GetObjectValue ("ACCESS_POINT.Lcom/here/sdk/routing/RoutePlaceType;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutePlaceType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutePlaceType']/field[@name='CHARGING_STATION']"
		[global::Android.Runtime.Register ("CHARGING_STATION")]
		public static global::Com.Here.Sdk.Routing.RoutePlaceType? ChargingStation {
			get {
				// This is an enum constant and is distinct from the ChargingStation routing class
				// read by RoutePlace.ChargingStation, despite the shared .NET name.
				global::Java.Interop.JniObjectReference __ret = _members.StaticFields.GetObjectValue ("CHARGING_STATION.Lcom/here/sdk/routing/RoutePlaceType;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutePlaceType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutePlaceType']/field[@name='INDOOR']"
		[global::Android.Runtime.Register ("INDOOR")]
		public static global::Com.Here.Sdk.Routing.RoutePlaceType? Indoor {
			get {
				global::Java.Interop.JniObjectReference __ret = _members.StaticFields.GetObjectValue ("INDOOR.Lcom/here/sdk/routing/RoutePlaceType;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutePlaceType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutePlaceType']/field[@name='PLACE']"
		[global::Android.Runtime.Register ("PLACE")]
		public static global::Com.Here.Sdk.Routing.RoutePlaceType? Place {
			get {
				global::Java.Interop.JniObjectReference __ret = _members.StaticFields.GetObjectValue ("PLACE.Lcom/here/sdk/routing/RoutePlaceType;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutePlaceType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutePlaceType']/field[@name='STATION']"
		[global::Android.Runtime.Register ("STATION")]
		public static global::Com.Here.Sdk.Routing.RoutePlaceType? Station {
			get {
				global::Java.Interop.JniObjectReference __ret = _members.StaticFields.GetObjectValue ("STATION.Lcom/here/sdk/routing/RoutePlaceType;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutePlaceType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutePlaceType']/field[@name='value']"
		[global::Android.Runtime.Register ("value")]
		public int Value {
			get {
				// Reads the Java field named value with descriptor I (int); it is a field of the
				// enum, not Java's ordinal().
				int __ret = _members.InstanceFields.GetInt32Value ("value.I", this);
				return __ret;
			}
			set {
				try {
					// Assigning changes the shared Java constant, so setting Station.Value, for
					// example, alters the number seen through every RoutePlace whose Type is
					// Station.
					_members.InstanceFields.SetValue ("value.I", this, value);
				} finally {
				}
			}
		}

		internal static IntPtr class_ref {
			// Raw handle of this enum's Java class, taken from the member table.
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
		/// Java enum constants cannot be created by callers, so wrappers come from existing Java
		/// objects through this constructor.
		/// </summary>
		internal RoutePlaceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the JNI class name; the static property reads and the ValueOf and Values calls
		/// all resolve their IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/RoutePlaceType", typeof (RoutePlaceType));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutePlaceType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/RoutePlaceType;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.RoutePlaceType? ValueOf (string? name)
		{
			// Worked case: ValueOf("PLACE") returns the constant that Place reads, while "Place"
			// or an unknown name makes Java throw IllegalArgumentException and a null name makes
			// it throw NullPointerException.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/RoutePlaceType;", __args);
				// The returned local reference is handed to the wrapper, which releases it.
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.RoutePlaceType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed in finally so a failed lookup does not leave the name string's local
				// reference behind.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutePlaceType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/routing/RoutePlaceType;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.RoutePlaceType[]? Values ()
		{
			try {
				// Each call gets a fresh Java array, so changes to the returned .NET array do not
				// affect later calls.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/routing/RoutePlaceType;", null);
				// The element type tells GetArray which wrapper class to create for each Java
				// element.
				return (global::Com.Here.Sdk.Routing.RoutePlaceType[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.RoutePlaceType));
			} finally {
			}
		}
	}
}
