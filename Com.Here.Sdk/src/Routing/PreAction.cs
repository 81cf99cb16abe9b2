using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {
	/// <summary>
	/// <para>Action to perform before the route is started. </para>
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/routing/PreAction", DoNotGenerateAcw=true)]
	public sealed partial class PreAction : global::Java.Lang.Object {
		/// <summary>
		/// Java object wrapper. Its properties read and write Java fields directly on every access.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/here/sdk/routing/PreAction", typeof (PreAction));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is already annotated as preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is already annotated as preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is already annotated as preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static new nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		internal PreAction (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// No-argument constructor. It creates the Java object unless the runtime has already bound
		/// this wrapper to one.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is disabled.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PreAction () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skipping here avoids creating a second Java object for a wrapper that already has a
			// handle.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Because the class is sealed, GetType() is always PreAction. The local reference
				// is adopted by SetHandle.
				var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='PreAction']/field[@name='action']"
		[global::Android.Runtime.Register ("action")]
		public global::Com.Here.Sdk.Routing.PreActionType? Action {
			get {
				const string __id = "action.Lcom/here/sdk/routing/PreActionType;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Declared nullable because the Java field may be unset.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.PreActionType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "action.Lcom/here/sdk/routing/PreActionType;";
				// Only a temporary local reference is made. The Java field holds its own reference
				// after SetValue, so this one is always deleted.
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='PreAction']/field[@name='duration']"
		[global::Android.Runtime.Register ("duration")]
		public global::Com.Here.Time.Duration? Duration {
			get {
				// Java Duration wrapper, distinct from System.TimeSpan.
				const string __id = "duration.Lcom/here/time/Duration;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "duration.Lcom/here/time/Duration;";
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
