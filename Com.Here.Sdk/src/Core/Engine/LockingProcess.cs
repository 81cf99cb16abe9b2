/*
 * Gives managed code two static entry points into the Java LockingProcess class, each taking an
 * SDKOptions object. One returns a boxed Integer id for the given options, and the other passes
 * the options together with a long value to destroyLockingProcess. No instance state is held here:
 * both calls resolve through the per-class _members table, and a null options argument is passed
 * to Java as a null reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core.Engine
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LockingProcess']"
	[global::Android.Runtime.Register ("com/here/sdk/core/engine/LockingProcess", DoNotGenerateAcw=true)]
	public sealed class LockingProcess : global::Com.Here.NativeBase {
		/// <summary>
		/// Lookup table for the Java LockingProcess class, through which both static calls resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/LockingProcess", typeof (LockingProcess));

		/// <summary>
		/// JNI class handle owned by _members, which must not be deleted by callers.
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

		internal LockingProcess (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LockingProcess']/method[@name='destroyLockingProcess' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.engine.SDKOptions'] and parameter[2][@type='long']]"
		[Register ("destroyLockingProcess", "(Lcom/here/sdk/core/engine/SDKOptions;J)V", "")]
		public static unsafe void DestroyLockingProcess (global::Com.Here.Sdk.Core.Engine.SDKOptions? p0, long p1)
		{
			// p0 and p1 are passed in signature order: the options object first, then the long as
			// a JNI "J" value passed by value.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null p0 is sent as IntPtr.Zero, which Java sees as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.StaticMethods.InvokeVoidMethod ("destroyLockingProcess.(Lcom/here/sdk/core/engine/SDKOptions;J)V", __args);
			} finally {
				// Keeps the managed options object reachable until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LockingProcess']/method[@name='getLockingProcessId' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.engine.SDKOptions']]"
		[Register ("getLockingProcessId", "(Lcom/here/sdk/core/engine/SDKOptions;)Ljava/lang/Integer;", "")]
		public static unsafe global::Java.Lang.Integer? GetLockingProcessId (global::Com.Here.Sdk.Core.Engine.SDKOptions? p0)
		{
			// The Java method returns a boxed Integer rather than an int, so the result can be
			// null, and callers must check it before reading the value.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getLockingProcessId.(Lcom/here/sdk/core/engine/SDKOptions;)Ljava/lang/Integer;", __args);
				// GetObject gives null for a null reference; otherwise it wraps the Integer and
				// takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive until the call has used its handle.
				GC.KeepAlive (p0);
			}
		}

	}
}
