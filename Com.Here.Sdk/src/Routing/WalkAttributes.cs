/*
 * Exposes the constants of a Java enum of walking-path attributes as static properties, along with
 * the enum's int value field and its valueOf and values lookups. Every access goes through JNI via
 * the static _members table: constants are read from static fields, value from an instance field,
 * and the two lookups call static Java methods. Each result handed back by JNI is a local
 * reference whose ownership passes to the managed wrapper or conversion, and string arguments are
 * freed after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='WalkAttributes']"
	[global::Android.Runtime.Register ("com/here/sdk/routing/WalkAttributes", DoNotGenerateAcw=true)]
	public sealed class WalkAttributes : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='WalkAttributes']/field[@name='INDOOR']"
		[Register ("INDOOR")]
		public static global::Com.Here.Sdk.Routing.WalkAttributes Indoor {
			// The id names the static field INDOOR and its type, the enum class itself in JNI
			// descriptor form.
			get {
				const string __id = "INDOOR.Lcom/here/sdk/routing/WalkAttributes;";
				// Each read fetches the constant from the Java class again; nothing is cached on
				// the managed side.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// GetObject wraps the returned local reference as a WalkAttributes and takes
				// ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.WalkAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='WalkAttributes']/field[@name='NO_THROUGH']"
		[Register ("NO_THROUGH")]
		public static global::Com.Here.Sdk.Routing.WalkAttributes NoThrough {
			get {
				const string __id = "NO_THROUGH.Lcom/here/sdk/routing/WalkAttributes;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.WalkAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='WalkAttributes']/field[@name='OPEN']"
		[Register ("OPEN")]
		public static global::Com.Here.Sdk.Routing.WalkAttributes Open {
			get {
				const string __id = "OPEN.Lcom/here/sdk/routing/WalkAttributes;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.WalkAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='WalkAttributes']/field[@name='PARK']"
		[Register ("PARK")]
		public static global::Com.Here.Sdk.Routing.WalkAttributes Park {
			get {
				const string __id = "PARK.Lcom/here/sdk/routing/WalkAttributes;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.WalkAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='WalkAttributes']/field[@name='STAIRS']"
		[Register ("STAIRS")]
		public static global::Com.Here.Sdk.Routing.WalkAttributes Stairs {
			get {
				const string __id = "STAIRS.Lcom/here/sdk/routing/WalkAttributes;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.WalkAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='WalkAttributes']/field[@name='TOLL_ROAD']"
		[Register ("TOLL_ROAD")]
		public static global::Com.Here.Sdk.Routing.WalkAttributes TollRoad {
			get {
				const string __id = "TOLL_ROAD.Lcom/here/sdk/routing/WalkAttributes;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.WalkAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle of the enum, held by _members and shared by every member below.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared member table for all static and instance lookups on this enum; the JNI name must
		/// match the Java class for any of them to resolve.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/WalkAttributes", typeof (WalkAttributes));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java enum constant; the constant properties above create wrappers
		/// through this path when they call GetObject.
		/// </summary>
		internal WalkAttributes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='WalkAttributes']/field[@name='value']"
		[Register ("value")]
		public int Value {
			get {
				const string __id = "value.I";
			try {
				var __rm = _members.InstanceFields.GetInt32Value (__id, this);
				return __rm;
			} finally {
			}
			}
			// Writes the int field on the Java constant itself, and enum constants are shared, so
			// every holder of this constant sees the change.
			set {
				const string __id = "value.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='WalkAttributes']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/WalkAttributes;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.WalkAttributes ValueOf (string name)
		{
			// The constant's name must be passed as a Java string, and that local reference is
			// freed in finally.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Calls the enum's static valueOf; a name that matches no constant makes the Java
				// side throw IllegalArgumentException, and matching is exact and case-sensitive,
				// so "INDOOR" works but "Indoor" does not.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/WalkAttributes;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.WalkAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='WalkAttributes']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/here/sdk/routing/WalkAttributes;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.WalkAttributes[] Values ()
		{
			// The signature "()[L...;" means no arguments and a returned array of the enum type.
			const string __id = "values.()[Lcom/here/sdk/routing/WalkAttributes;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray turns the Java array into a managed array with one wrapper per
				// constant, in the order Java's values() returns them, which is declaration order.
				return (global::Com.Here.Sdk.Routing.WalkAttributes[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.WalkAttributes));
			} finally {
			}
		}
	}

}
