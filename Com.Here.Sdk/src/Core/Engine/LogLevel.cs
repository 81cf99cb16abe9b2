/*
 * Exposes a Java enum with five constants to C# by forwarding every member through JNI. The static
 * properties each read one constant, Value reads or writes the int field held on a constant, and
 * ValueOf and Values call the Java enum's own static methods. All of them go through the single
 * static _members table, which resolves and caches IDs by the "name.descriptor" keys used below.
 * No enum state is kept on the managed side, so every read goes back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core.Engine {
	// Metadata.xml XPath class reference: path="/package/class[@jni-signature='Lcom/here/sdk/core/engine/LogLevel;']"
	[global::Android.Runtime.Register ("com/here/sdk/core/engine/LogLevel", DoNotGenerateAcw=true)]
	public sealed class LogLevel : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/package/class[@jni-signature='Lcom/here/sdk/core/engine/LogLevel;']/field[@name='LOG_LEVEL_ERROR']"
		[Register ("LOG_LEVEL_ERROR")]
		public static global::Com.Here.Sdk.Core.Engine.LogLevel LogLevelError {
			get {
				// The text before the dot is the Java field name and the rest is its JNI type
				// descriptor. GetObjectValue yields a local reference, and TransferLocalRef hands
				// it to GetObject, which releases it, so no DeleteLocalRef is needed and the empty
				// finally does nothing.
				const string __id = "LOG_LEVEL_ERROR.Lcom/here/sdk/core/engine/LogLevel;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@jni-signature='Lcom/here/sdk/core/engine/LogLevel;']/field[@name='LOG_LEVEL_FATAL']"
		[Register ("LOG_LEVEL_FATAL")]
		public static global::Com.Here.Sdk.Core.Engine.LogLevel LogLevelFatal {
			get {
				// Same static-field read as LogLevelError, keyed by the LOG_LEVEL_FATAL field.
				const string __id = "LOG_LEVEL_FATAL.Lcom/here/sdk/core/engine/LogLevel;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@jni-signature='Lcom/here/sdk/core/engine/LogLevel;']/field[@name='LOG_LEVEL_INFO']"
		[Register ("LOG_LEVEL_INFO")]
		public static global::Com.Here.Sdk.Core.Engine.LogLevel LogLevelInfo {
			get {
				const string __id = "LOG_LEVEL_INFO.Lcom/here/sdk/core/engine/LogLevel;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@jni-signature='Lcom/here/sdk/core/engine/LogLevel;']/field[@name='LOG_LEVEL_OFF']"
		[Register ("LOG_LEVEL_OFF")]
		public static global::Com.Here.Sdk.Core.Engine.LogLevel LogLevelOff {
			get {
				const string __id = "LOG_LEVEL_OFF.Lcom/here/sdk/core/engine/LogLevel;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@jni-signature='Lcom/here/sdk/core/engine/LogLevel;']/field[@name='LOG_LEVEL_WARNING']"
		[Register ("LOG_LEVEL_WARNING")]
		public static global::Com.Here.Sdk.Core.Engine.LogLevel LogLevelWarning {
			get {
				const string __id = "LOG_LEVEL_WARNING.Lcom/here/sdk/core/engine/LogLevel;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@jni-signature='Lcom/here/sdk/core/engine/LogLevel;']/field[@name='value']"
		[Register ("value")]
		public int Value {
			get {
				// "I" is the JNI descriptor for a 32-bit int, so the value maps straight to a C#
				// int with no reference to release.
				const string __id = "value.I";
				int __rm = _members.InstanceFields.GetInt32Value (__id, this);
				return __rm;
			}
			// Writes into the Java object itself; each Java enum constant is a single shared
			// instance, so the new number is seen by every reference to that constant, from Java
			// or C#.
			set {
				const string __id = "value.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@jni-signature='Lcom/here/sdk/core/engine/LogLevel;']/method[@jni-signature='(Ljava/lang/String;)Lcom/here/sdk/core/engine/LogLevel;']"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/core/engine/LogLevel;", "")]
		public static unsafe global::Com.Here.Sdk.Core.Engine.LogLevel ValueOf (string name)
		{
			// The Java string made from name is a local reference, deleted in the finally block
			// once the call returns, whether or not valueOf threw.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// One stack slot for the single String parameter of valueOf; it lives only for
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf matches the exact constant name, so "LOG_LEVEL_ERROR" returns
				// LogLevelError while the C# spelling "LogLevelError" throws
				// IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/core/engine/LogLevel;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@jni-signature='Lcom/here/sdk/core/engine/LogLevel;']/method[@jni-signature='()[Lcom/here/sdk/core/engine/LogLevel;']"
		[Register ("values", "()[Lcom/here/sdk/core/engine/LogLevel;", "")]
		public static unsafe global::Com.Here.Sdk.Core.Engine.LogLevel[] Values ()
		{
			try {
				// values() takes no arguments, hence the null argument pointer; Java returns a new
				// array of the constants in declaration order.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/core/engine/LogLevel;", null);
				// GetArray builds a managed LogLevel[] of wrappers and takes over the local array
				// reference, so nothing is deleted here.
				return (global::Com.Here.Sdk.Core.Engine.LogLevel[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Core.Engine.LogLevel));
			} finally {
			}
		}

		/// <summary>
		/// Static readonly, so the Java class and the member IDs it resolves are looked up once per
		/// type and reused by every property and method above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/LogLevel", typeof (LogLevel));
		internal static IntPtr class_ref {
			get {
				// Returns the class handle owned by _members, not a new reference, so callers must
				// not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>The peer members associated with this type.</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// over the handle. GetObject above needs such a constructor to build wrappers for returned
		/// constants.
		/// </summary>
		internal LogLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
