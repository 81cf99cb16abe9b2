/*
 * Binds a Java enum to .NET as a class whose static properties fetch the Java constants through
 * JNI instead of holding .NET enum values. Each property read goes to the Java static field and
 * wraps the result, while ValueOf and Values call the enum's standard static methods to look up a
 * constant by name or list them all. Each Java constant also carries an int field, exposed as the
 * read-write Value property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {

	[global::Android.Runtime.Register ("com/here/sdk/routing/RoutePlaceDirection", DoNotGenerateAcw=true)]
	public sealed partial class RoutePlaceDirection : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutePlaceDirection']/field[@name='ARRIVAL']"
		[global::Android.Runtime.Register ("ARRIVAL")]
		public static global::Com.Here.Sdk.Routing.RoutePlaceDirection? Arrival {
			get {
				// A static field read needs no instance; the key pairs the constant name with the
				// enum's own type descriptor.
				global::Java.Interop.JniObjectReference __ret = _members.StaticFields.GetObjectValue ("ARRIVAL.Lcom/here/sdk/routing/RoutePlaceDirection;");
				// The constant is read from Java on every access; nothing is cached in managed
				// code.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutePlaceDirection> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutePlaceDirection']/field[@name='DEPARTURE']"
		[global::Android.Runtime.Register ("DEPARTURE")]
		public static global::Com.Here.Sdk.Routing.RoutePlaceDirection? Departure {
			get {
				global::Java.Interop.JniObjectReference __ret = _members.StaticFields.GetObjectValue ("DEPARTURE.Lcom/here/sdk/routing/RoutePlaceDirection;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutePlaceDirection> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutePlaceDirection']/field[@name='value']"
		[global::Android.Runtime.Register ("value")]
		public int Value {
			get {
				int __ret = _members.InstanceFields.GetInt32Value ("value.I", this);
				return __ret;
			}
			set {
				try {
					// Writes into the Java constant itself; because a Java enum constant is a
					// single shared instance, the new number is seen by every holder of that
					// constant, including later reads through Arrival or Departure.
					_members.InstanceFields.SetValue ("value.I", this, value);
				} finally {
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

		internal RoutePlaceDirection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/RoutePlaceDirection", typeof (RoutePlaceDirection));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutePlaceDirection']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/RoutePlaceDirection;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.RoutePlaceDirection? ValueOf (string? name)
		{
			// Lookup is by exact, case-sensitive constant name: "ARRIVAL" returns the constant
			// Arrival reads, while "Arrival" makes Java throw IllegalArgumentException and a null
			// name makes it throw NullPointerException, both raised in .NET as exceptions.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One argument slot on the stack, holding the handle of the name string.
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/RoutePlaceDirection;", __args);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.RoutePlaceDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Java string is only needed for the call, so its local reference is freed
				// here whether or not the lookup threw.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutePlaceDirection']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/routing/RoutePlaceDirection;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.RoutePlaceDirection[]? Values ()
		{
			try {
				// values() takes no arguments (null) and returns a new Java array of all constants
				// in declaration order.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/routing/RoutePlaceDirection;", null);
				// GetArray builds a managed array of wrappers from the Java array and, with
				// TransferLocalRef, releases the array's local reference.
				return (global::Com.Here.Sdk.Routing.RoutePlaceDirection[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.RoutePlaceDirection));
			} finally {
			}
		}
	}
}
