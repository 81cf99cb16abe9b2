/*
 * Binds a Java record of network usage: a request count, bytes sent and received, and a
 * method-call name as a string. Each property reads or writes the Java field through JNI on every
 * access, so nothing is cached on the managed side. The four-argument constructor creates the Java
 * object with these values. Lists of these records are what the UsageStats constructor takes.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Here.Sdk.Core.Engine
{
	public sealed partial class UsageStats
	{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.NetworkStats']"
	[global::Android.Runtime.Register ("com/here/sdk/core/engine/UsageStats$NetworkStats", DoNotGenerateAcw=true)]
	public sealed partial class NetworkStats : global::Java.Lang.Object
	{

		/// <summary>
		/// Class lookup for this nested type; each property and the constructor resolve their
		/// fields and signature through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/UsageStats$NetworkStats", typeof (NetworkStats));

		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java instance, for example an element read back from a Java list.
		/// </summary>
		internal NetworkStats (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.NetworkStats']/field[@name='methodCall']"
		[Register ("methodCall")]
		public string MethodCall {
			get {
				// The descriptor Ljava/lang/String; marks a Java String field.
				const string __id = "methodCall.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetString turns the Java string into a managed string and frees the local
				// reference; a Java null comes back as null.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "methodCall.Ljava/lang/String;";
				// NewString makes a temporary Java string, or a zero handle for null, so a null
				// value clears the field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting the temporary reference does not affect the field, which keeps its
					// own reference to the string.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.NetworkStats']/field[@name='receivedBytes']"
		[Register ("receivedBytes")]
		public long ReceivedBytes {
			get {
				// The descriptor J is a Java long, which maps to a 64-bit C# long without
				// conversion, so large byte counts are kept in full.
				const string __id = "receivedBytes.J";
				long __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "receivedBytes.J";
				try {
					
					// A primitive is passed by value, so there is no reference to release and the
					// finally block is empty.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.NetworkStats']/field[@name='requestCounter']"
		[Register ("requestCounter")]
		public long RequestCounter {
			get {
				const string __id = "requestCounter.J";
				// Read fresh from the Java object on each access; a value set on the Java side is
				// seen right away.
				long __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "requestCounter.J";
				try {
					
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.NetworkStats']/field[@name='sentBytes']"
		[Register ("sentBytes")]
		public long SentBytes {
			get {
				const string __id = "sentBytes.J";
				// Same 64-bit read as ReceivedBytes, from the sentBytes field.
				long __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "sentBytes.J";
				try {
					
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='UsageStats.NetworkStats']/constructor[@name='UsageStats.NetworkStats' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='long']]"
		[Register (".ctor", "(JJLjava/lang/String;J)V", "")]
		public unsafe NetworkStats (long requestCounter, long sentBytes, string methodCall, long receivedBytes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that is already bound skips creating a new Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Only methodCall needs a JNI reference; the three longs are passed by value.
			IntPtr native_methodCall = JNIEnv.NewString (methodCall);
			try {
				// Slot order must follow the Java signature (JJLjava/lang/String;J)V, which is
				// requestCounter, sentBytes, methodCall, receivedBytes. This is not the order of
				// the properties above.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (requestCounter);
				__args [1] = new JniArgumentValue (sentBytes);
				__args [2] = new JniArgumentValue (native_methodCall);
				__args [3] = new JniArgumentValue (receivedBytes);
				if (GetType () != typeof (NetworkStats)) {
					SetHandle (
							_members.InstanceMethods.StartCreateInstance ("(JJLjava/lang/String;J)V", GetType (), __args).Handle,
							JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(JJLjava/lang/String;J)V", this, __args);
					return;
				}

				// Allocates the object and adopts its handle, then runs the four-argument Java
				// constructor with the filled slots.
				SetHandle (
						_members.InstanceMethods.StartCreateInstance ("(JJLjava/lang/String;J)V", GetType (), __args).Handle,
						JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JJLjava/lang/String;J)V", this, __args);
			} finally {
				// Deletes the temporary method-name string after the constructor has run, or after
				// it has thrown.
				JNIEnv.DeleteLocalRef (native_methodCall);
			}
		}
	}
	}
}
