/*
 * Binds a Java enum of traffic optimization modes so .NET code can pass and inspect its constants.
 * The three static properties each read a Java static field through _members on every access.
 * ValueOf resolves a constant from its exact Java name, and Values returns the Java enum's full
 * set in declaration order. Value reads and writes the int field named value on the Java constant
 * itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TrafficOptimizationMode']"
	[global::Android.Runtime.Register ("com/here/sdk/routing/TrafficOptimizationMode", DoNotGenerateAcw=true)]
	public sealed class TrafficOptimizationMode : global::Java.Lang.Enum {
		/// <summary>
		/// JNI class handle for the Java enum class, resolved through _members.
		/// </summary>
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
		/// Wraps Java references only; there is no public constructor, because the constants come
		/// from Java.
		/// </summary>
		internal TrafficOptimizationMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keys pair a Java member name with its JNI descriptor, e.g. DISABLED followed by this
		/// enum's type descriptor for a static field of this type.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/routing/TrafficOptimizationMode", typeof (TrafficOptimizationMode));
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TrafficOptimizationMode']/field[@name='DISABLED']"
		[Register ("DISABLED")]
		public static global::Com.Here.Sdk.Routing.TrafficOptimizationMode Disabled {
			get {
				// Re-reads the Java static field on each access and wraps the reference; Disabled
				// maps to the Java name DISABLED.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TrafficOptimizationMode> (_members.StaticFields.GetObjectValue ("DISABLED.Lcom/here/sdk/routing/TrafficOptimizationMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TrafficOptimizationMode']/field[@name='LONG_TERM_CLOSURES_ONLY']"
		[Register ("LONG_TERM_CLOSURES_ONLY")]
		public static global::Com.Here.Sdk.Routing.TrafficOptimizationMode LongTermClosuresOnly {
			get {
				// The Java name keeps its underscores, so ValueOf needs "LONG_TERM_CLOSURES_ONLY"
				// to return this constant.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TrafficOptimizationMode> (_members.StaticFields.GetObjectValue ("LONG_TERM_CLOSURES_ONLY.Lcom/here/sdk/routing/TrafficOptimizationMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TrafficOptimizationMode']/field[@name='TIME_DEPENDENT']"
		[Register ("TIME_DEPENDENT")]
		public static global::Com.Here.Sdk.Routing.TrafficOptimizationMode TimeDependent {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TrafficOptimizationMode> (_members.StaticFields.GetObjectValue ("TIME_DEPENDENT.Lcom/here/sdk/routing/TrafficOptimizationMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TrafficOptimizationMode']/field[@name='value']"
		[Register ("value")]
		public int Value {
			get {
				// Reads the int field named value (descriptor I) from the Java constant; the
				// number is not interpreted or range-checked here.
				var __v = _members.InstanceFields.GetInt32Value ("value.I", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("value.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TrafficOptimizationMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/TrafficOptimizationMode;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.TrafficOptimizationMode ValueOf (string name)
		{
			// Creates a Java String local reference. A name that does not match a constant
			// exactly, such as "Disabled" instead of "DISABLED", makes Java's valueOf throw.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single stack-allocated argument carries the string reference into the static
				// call.
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/TrafficOptimizationMode;", __args);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.TrafficOptimizationMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released after success and after an exception alike.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TrafficOptimizationMode']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/routing/TrafficOptimizationMode;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.TrafficOptimizationMode[] Values ()
		{
			try {
				// Java's values() returns a new array on each call, ordered as the constants are
				// declared in Java.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/routing/TrafficOptimizationMode;", null);
				// GetArray builds a managed array of wrappers from the Java array and releases its
				// local reference.
				return (global::Com.Here.Sdk.Routing.TrafficOptimizationMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.TrafficOptimizationMode));
			} finally {
			}
		}

	}
}
