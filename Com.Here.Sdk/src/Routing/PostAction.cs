using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {
	/// <summary>
	/// <para>Action to perform after the route. </para>
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/routing/PostAction", DoNotGenerateAcw=true)]
	public sealed partial class PostAction : global::Java.Lang.Object {
		/// <summary>
		/// Each property is a live view of a Java field. Reading the same property twice makes two
		/// JNI calls.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/here/sdk/routing/PostAction", typeof (PostAction));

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

		internal PostAction (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds a new Java object. The handle check below covers a wrapper that the runtime has
		/// already bound to an existing object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is disabled.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PostAction () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// SetHandle must take the reference before FinishCreateInstance, because that step
				// works on this bound wrapper.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='PostAction']/field[@name='action']"
		[global::Android.Runtime.Register ("action")]
		public global::Com.Here.Sdk.Routing.PostActionType? Action {
			get {
				// The field id pairs the Java field name with its type signature. The signature
				// must name the PostActionType Java class, or the lookup fails.
				const string __id = "action.Lcom/here/sdk/routing/PostActionType;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.PostActionType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "action.Lcom/here/sdk/routing/PostActionType;";
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// The finally block deletes the local reference even when SetValue throws, so
					// a failed assignment does not leak it.
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='PostAction']/field[@name='chargingDetails']"
		[global::Android.Runtime.Register ("chargingDetails")]
		public global::Com.Here.Sdk.Routing.ChargingActionDetails? ChargingDetails {
			get {
				const string __id = "chargingDetails.Lcom/here/sdk/routing/ChargingActionDetails;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ChargingActionDetails> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "chargingDetails.Lcom/here/sdk/routing/ChargingActionDetails;";
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='PostAction']/field[@name='duration']"
		[global::Android.Runtime.Register ("duration")]
		public global::Com.Here.Time.Duration? Duration {
			get {
				// This is a Java Duration wrapper, not System.TimeSpan. Callers must convert
				// explicitly between the two.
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
