/*
 * Mirrors a Java enum of street attributes for managed code and is the element type of Span's
 * StreetAttributes list. Each static property reads the Java static field with the same upper-case
 * name through JNI on every access and wraps the constant it holds. ValueOf and Values call the
 * standard static methods every Java enum has, and Value reads or writes an int field on one
 * constant. All Java access goes through the static _members table keyed by the Java class name,
 * and instances are created only by wrapping existing Java references.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Routing
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='StreetAttributes']"
	[global::Android.Runtime.RegisterAttribute("com/here/sdk/routing/StreetAttributes", DoNotGenerateAcw=true)]
	public sealed class StreetAttributes : global::Java.Lang.Enum {
		internal new static nint class_ref {
			get {
				// Hides the base class_ref so this type reports its own Java enum class handle,
				// taken from _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Enum this type's member table, so inherited calls resolve
			// on the StreetAttributes class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor wraps an existing Java constant. Java enums cannot be instantiated
		/// from outside, so managed code obtains values through the static properties, ValueOf or
		/// Values.
		/// </summary>
		internal StreetAttributes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='StreetAttributes']/field[@name='BRIDGE']"
		[Register ("BRIDGE")]
		public static global::Com.Here.Sdk.Routing.StreetAttributes Bridge {
			get {
				// The id is the Java field name followed by its type signature. GetObjectValue
				// fetches the static field on each read, so the value itself is not cached here,
				// and GetObject wraps the returned local reference and frees it.
				const string __id = "BRIDGE.Lcom/here/sdk/routing/StreetAttributes;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.StreetAttributes> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='StreetAttributes']/field[@name='BUILT_UP_AREA']"
		[Register ("BUILT_UP_AREA")]
		public static global::Com.Here.Sdk.Routing.StreetAttributes BuiltUpArea {
			get {
				// The lookup uses only the __id string, so renaming the C# property does not
				// change which Java field is read.
				const string __id = "BUILT_UP_AREA.Lcom/here/sdk/routing/StreetAttributes;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.StreetAttributes> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='StreetAttributes']/field[@name='CONTROLLED_ACCESS']"
		[Obsolete ("deprecated")]
		[Register ("CONTROLLED_ACCESS")]
		public static global::Com.Here.Sdk.Routing.StreetAttributes ControlledAccess {
			get {
				// Marked Obsolete, so C# reports a warning at each use, but the Java field is
				// still read the same way.
				const string __id = "CONTROLLED_ACCESS.Lcom/here/sdk/routing/StreetAttributes;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.StreetAttributes> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='StreetAttributes']/field[@name='CONTROLLED_ACCESS_HIGHWAY']"
		[Register ("CONTROLLED_ACCESS_HIGHWAY")]
		public static global::Com.Here.Sdk.Routing.StreetAttributes ControlledAccessHighway {
			get {
				// This is a distinct Java field from CONTROLLED_ACCESS, so the two constants are
				// different Java objects.
				const string __id = "CONTROLLED_ACCESS_HIGHWAY.Lcom/here/sdk/routing/StreetAttributes;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.StreetAttributes> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='StreetAttributes']/field[@name='DIRT_ROAD']"
		[Register ("DIRT_ROAD")]
		public static global::Com.Here.Sdk.Routing.StreetAttributes DirtRoad {
			get {
				const string __id = "DIRT_ROAD.Lcom/here/sdk/routing/StreetAttributes;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.StreetAttributes> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='StreetAttributes']/field[@name='DIVIDED_ROAD']"
		[Register ("DIVIDED_ROAD")]
		public static global::Com.Here.Sdk.Routing.StreetAttributes DividedRoad {
			get {
				const string __id = "DIVIDED_ROAD.Lcom/here/sdk/routing/StreetAttributes;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.StreetAttributes> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='StreetAttributes']/field[@name='MOTORWAY']"
		[Register ("MOTORWAY")]
		public static global::Com.Here.Sdk.Routing.StreetAttributes Motorway {
			get {
				// Two reads of Motorway return wrappers of the same Java constant, because a Java
				// enum field holds one instance.
				const string __id = "MOTORWAY.Lcom/here/sdk/routing/StreetAttributes;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.StreetAttributes> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='StreetAttributes']/field[@name='PRIVATE_ROAD']"
		[Register ("PRIVATE_ROAD")]
		public static global::Com.Here.Sdk.Routing.StreetAttributes PrivateRoad {
			get {
				const string __id = "PRIVATE_ROAD.Lcom/here/sdk/routing/StreetAttributes;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.StreetAttributes> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='StreetAttributes']/field[@name='RAMP']"
		[Register ("RAMP")]
		public static global::Com.Here.Sdk.Routing.StreetAttributes Ramp {
			get {
				const string __id = "RAMP.Lcom/here/sdk/routing/StreetAttributes;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.StreetAttributes> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='StreetAttributes']/field[@name='RIGHT_DRIVING_SIDE']"
		[Register ("RIGHT_DRIVING_SIDE")]
		public static global::Com.Here.Sdk.Routing.StreetAttributes RightDrivingSide {
			get {
				const string __id = "RIGHT_DRIVING_SIDE.Lcom/here/sdk/routing/StreetAttributes;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.StreetAttributes> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='StreetAttributes']/field[@name='ROUNDABOUT']"
		[Register ("ROUNDABOUT")]
		public static global::Com.Here.Sdk.Routing.StreetAttributes Roundabout {
			get {
				const string __id = "ROUNDABOUT.Lcom/here/sdk/routing/StreetAttributes;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.StreetAttributes> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='StreetAttributes']/field[@name='TUNNEL']"
		[Register ("TUNNEL")]
		public static global::Com.Here.Sdk.Routing.StreetAttributes Tunnel {
			get {
				const string __id = "TUNNEL.Lcom/here/sdk/routing/StreetAttributes;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.StreetAttributes> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='StreetAttributes']/field[@name='UNDER_CONSTRUCTION']"
		[Register ("UNDER_CONSTRUCTION")]
		public static global::Com.Here.Sdk.Routing.StreetAttributes UnderConstruction {
			get {
				const string __id = "UNDER_CONSTRUCTION.Lcom/here/sdk/routing/StreetAttributes;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.StreetAttributes> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='StreetAttributes']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/StreetAttributes;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.StreetAttributes ValueOf (string name)
		{
			// NewString makes a Java string local reference from name; the try/finally guarantees
			// it is deleted whether valueOf returns or throws.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf matches the constant name exactly and is case-sensitive: "TUNNEL"
				// returns the Tunnel constant, while "Tunnel" or an unknown name makes Java throw
				// IllegalArgumentException, which reaches the caller as a managed exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/StreetAttributes;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.StreetAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='StreetAttributes']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/here/sdk/routing/StreetAttributes;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.StreetAttributes [] Values ()
		{
			const string __id = "values.()[Lcom/here/sdk/routing/StreetAttributes;";
			try {
				// values takes no arguments, so null is passed in place of an argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a new managed StreetAttributes array from the returned Java
				// array, wrapping each element, and releases the array's local reference; the cast
				// is needed because GetArray returns an untyped Array.
				return (global::Com.Here.Sdk.Routing.StreetAttributes []) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.StreetAttributes));
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='StreetAttributes']/field[@name='value']"
		[Register ("value")]
		public int Value {
			get {
				// The getter reads the int instance field value on this constant's Java object
				// through JNI on every access.
				const string __id = "value.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			// The setter writes the same field on the Java object. Because a Java enum constant is
			// one shared instance, a new number is seen through every reference to that constant,
			// including later reads of the static property.
			set {
				const string __id = "value.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Keyed by the Java class name and this managed type, it resolves and caches the field and
		/// method IDs used by every member above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/StreetAttributes", typeof (StreetAttributes));
	}
}
