/*
 * Wraps the Java enum UnitSystem: three constant properties, an int value field, and the enum's
 * static values and valueOf methods. Each constant property reads the Java static field on every
 * call and returns a wrapper for that constant. Values and ValueOf invoke the Java enum's static
 * methods and convert their results to managed wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Here.Sdk.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core']/class[@name='UnitSystem']"
	[global::Android.Runtime.Register ("com/here/sdk/core/UnitSystem", DoNotGenerateAcw=true)]
	public sealed partial class UnitSystem : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core']/class[@name='UnitSystem']/field[@name='IMPERIAL_UK']"
		[Register ("IMPERIAL_UK")]
		public static global::Com.Here.Sdk.Core.UnitSystem ImperialUk {
			get {
				// Nothing is cached here, so every get performs a static field read through JNI.
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.UnitSystem> (_members.StaticFields.GetObjectValue ("IMPERIAL_UK.Lcom/here/sdk/core/UnitSystem;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core']/class[@name='UnitSystem']/field[@name='IMPERIAL_US']"
		[Register ("IMPERIAL_US")]
		public static global::Com.Here.Sdk.Core.UnitSystem ImperialUs {
			get {
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.UnitSystem> (_members.StaticFields.GetObjectValue ("IMPERIAL_US.Lcom/here/sdk/core/UnitSystem;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core']/class[@name='UnitSystem']/field[@name='METRIC']"
		[Register ("METRIC")]
		public static global::Com.Here.Sdk.Core.UnitSystem Metric {
			get {
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.UnitSystem> (_members.StaticFields.GetObjectValue ("METRIC.Lcom/here/sdk/core/UnitSystem;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core']/class[@name='UnitSystem']/field[@name='value']"
		[Register ("value")]
		public int Value {
			get {
				// Reads the Java int field "value" (signature I) of this constant.
				int __ret = _members.InstanceFields.GetInt32Value ("value.I", this);
				return __ret;
			}
			set {
				try {
					// Writes into the Java constant object itself. Java has one instance per enum
					// constant, so every holder of that constant sees the new value.
					_members.InstanceFields.SetValue ("value.I", this, value);
				} finally {
				}
			}
		}


		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/UnitSystem", typeof (UnitSystem));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Wraps an existing Java enum constant. C# code obtains constants through the static
		/// properties, Values or ValueOf, not by creating them.
		/// </summary>
		internal UnitSystem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/core/UnitSystem;", "")]
		public static unsafe global::Com.Here.Sdk.Core.UnitSystem ValueOf (string name)
		{
			// The name becomes a Java string held by a local reference, which the finally block
			// deletes whether or not the call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf is case-sensitive and throws for a name that matches no constant.
				// "METRIC" returns the constant, while "metric" throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/core/UnitSystem;", __args);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.UnitSystem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/core/UnitSystem;", "")]
		public static unsafe global::Com.Here.Sdk.Core.UnitSystem[] Values ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/core/UnitSystem;", null);
				// Copies the Java array into a managed array of wrappers, in the order the Java
				// enum declares its constants.
				return (global::Com.Here.Sdk.Core.UnitSystem[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Core.UnitSystem));
			} finally {
			}
		}
	}
}
