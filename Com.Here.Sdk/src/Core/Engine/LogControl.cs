/*
 * Forwards logging settings from managed code to static methods of the Java LogControl class. It
 * can switch console logging on at a LogLevel or off, and it can install or remove an appender
 * given either as a LogAppender object or as a string. No state is kept here. Object arguments are
 * passed as their Java handles, with null passed as a Java null, and string arguments become local
 * Java strings that are freed after each call. The nested InvalidPathException wraps a Java
 * exception type that carries a single string field, error.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core.Engine
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LogControl']"
	[global::Android.Runtime.Register ("com/here/sdk/core/engine/LogControl", DoNotGenerateAcw=true)]
	public sealed class LogControl : global::Com.Here.NativeBase {
		/// <summary>
		/// Lookup table for the Java LogControl class, shared by all of its static calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/LogControl", typeof (LogControl));

		/// <summary>
		/// JNI class handle owned by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		internal LogControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LogControl']/method[@name='disableLoggingToConsole' and count(parameter)=0]"
		[Register ("disableLoggingToConsole", "()V", "")]
		public static unsafe void DisableLoggingToConsole ()
		{
			// Calls with no arguments, so null is passed instead of an argument buffer.
			try {
				_members.StaticMethods.InvokeVoidMethod ("disableLoggingToConsole.()V", null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LogControl']/method[@name='enableLoggingToConsole' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.engine.LogLevel']]"
		[Register ("enableLoggingToConsole", "(Lcom/here/sdk/core/engine/LogLevel;)V", "")]
		public static unsafe void EnableLoggingToConsole (global::Com.Here.Sdk.Core.Engine.LogLevel? p0)
		{
			// The level is passed as the handle of the Java LogLevel object; a null level arrives
			// in Java as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("enableLoggingToConsole.(Lcom/here/sdk/core/engine/LogLevel;)V", __args);
			} finally {
				// Keeps the level object reachable until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LogControl']/method[@name='removeAppender' and count(parameter)=0]"
		[Register ("removeAppender", "()V", "")]
		public static unsafe void RemoveAppender ()
		{
			// Same no-argument call pattern as DisableLoggingToConsole.
			try {
				_members.StaticMethods.InvokeVoidMethod ("removeAppender.()V", null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LogControl']/method[@name='setAppender' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.engine.LogLevel'] and parameter[2][@type='com.here.sdk.core.engine.LogAppender']]"
		[Register ("setAppender", "(Lcom/here/sdk/core/engine/LogLevel;Lcom/here/sdk/core/engine/LogAppender;)V", "")]
		public static unsafe void SetAppender (global::Com.Here.Sdk.Core.Engine.LogLevel? p0, global::Com.Here.Sdk.Core.Engine.ILogAppender? p1)
		{
			// Overload for an appender object. Because the other overload takes a string, a call
			// with a literal null second argument is ambiguous and will not compile without a cast
			// that picks one of them.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The appender is cast to Java.Lang.Object to reach its handle, so a non-null
				// ILogAppender that is not backed by a Java object makes this cast throw
				// InvalidCastException.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setAppender.(Lcom/here/sdk/core/engine/LogLevel;Lcom/here/sdk/core/engine/LogAppender;)V", __args);
			} finally {
				GC.KeepAlive (p0);
				// Both arguments stay reachable until the call ends, so the appender is not
				// collected while Java is receiving its handle.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LogControl']/method[@name='setAppender' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.engine.LogLevel'] and parameter[2][@type='java.lang.String']]"
		[Register ("setAppender", "(Lcom/here/sdk/core/engine/LogLevel;Ljava/lang/String;)V", "")]
		public static unsafe void SetAppender (global::Com.Here.Sdk.Core.Engine.LogLevel? p0, string? p1)
		{
			// The string is turned into a local Java string before the try, so the finally block
			// deletes only what was created here.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Slot order follows "(LogLevel;String)", with the level first and the string
				// second.
				__args [1] = new JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod ("setAppender.(Lcom/here/sdk/core/engine/LogLevel;Ljava/lang/String;)V", __args);
			} finally {
				// Frees the local Java string whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// com/here/sdk/core/engine/LogControl$InvalidPathException
		/// </java-name>
		[Register ("com/here/sdk/core/engine/LogControl$InvalidPathException", DoNotGenerateAcw = true)]
		public sealed class InvalidPathException : global::Java.Lang.Exception {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LogControl']/class[@name='InvalidPathException']/field[@name='error']"

			[Register ("error")]
			public string? Error {
				// Reads the Java field error on each get; GetString converts it to a managed
				// string and takes ownership of the local reference.
				get {
					const string __id = "error.Ljava/lang/String;";

					try {
						// The id pairs the field name with its java.lang.String signature,
						// following the same name-dot-signature scheme as the other fields.
						var __ret = JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
						return __ret;
					} finally {
					}
				}
				// Stores a new Java string in the error field, then frees the local reference; the
				// field keeps its own reference to the string.
				set {
					const string __id = "error.Ljava/lang/String;";

					var native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						// Runs even when SetValue fails, so the local string reference never
						// leaks.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Lookup table for the nested Java exception class; "$" in the name marks it as nested
			/// inside LogControl.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/LogControl$InvalidPathException", typeof (InvalidPathException));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Wraps an existing Java exception reference, for example one raised by a Java call.
			/// </summary>
			internal InvalidPathException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LogControl']/class[@name='InvalidPathException']/constructor[@name='LogControl.InvalidPathException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe InvalidPathException (string? error) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// JNI signature of the Java constructor that takes one String.
				const string __id = "(Ljava/lang/String;)V";

				// Skips creation when a Java object is already bound to this wrapper, so a second
				// Java exception is not created.
				if (Handle != IntPtr.Zero)
					return;

				// Converted before the try so the finally block releases exactly this reference.
				IntPtr native_error = JNIEnv.NewString (error);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_error);
					// Same three steps as the other constructors: start creation, bind the handle,
					// then run the constructor with the error string.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// The Java constructor has returned, so the local string reference can be
					// freed; the Java exception keeps its own reference to the string.
					JNIEnv.DeleteLocalRef (native_error);
				}
			}
		}
	}
}
