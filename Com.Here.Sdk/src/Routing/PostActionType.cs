using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {
	[global::Android.Runtime.Register ("com/here/sdk/routing/PostActionType", DoNotGenerateAcw=true)]
	public sealed partial class PostActionType : global::Java.Lang.Enum {
		/// <summary>
		/// Java enum of the actions taken after a leg. Constants are static Java fields, read on
		/// demand.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/here/sdk/routing/PostActionType", typeof (PostActionType));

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

		/// <summary>
		/// Wraps an existing Java constant. Transfer decides whether the wrapper releases the
		/// reference.
		/// </summary>
		internal PostActionType (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("CHARGING")]
		public static global::Com.Here.Sdk.Routing.PostActionType Charging {
			get {
				const string __id = "CHARGING.Lcom/here/sdk/routing/PostActionType;";
				// The id is the constant name plus the JNI signature of this enum type. Both must
				// match the Java declaration.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.PostActionType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CHARGING_SETUP")]
		public static global::Com.Here.Sdk.Routing.PostActionType ChargingSetup {
			get {
				const string __id = "CHARGING_SETUP.Lcom/here/sdk/routing/PostActionType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.PostActionType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DEBOARD")]
		public static global::Com.Here.Sdk.Routing.PostActionType Deboard {
			get {
				const string __id = "DEBOARD.Lcom/here/sdk/routing/PostActionType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.PostActionType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='PostActionType']/field[@name='value']"
		[global::Android.Runtime.Register ("value")]
		public int Value {
			get {
				// Members here are ordered by name, not by Java declaration. Use Values() to get
				// the Java order.
				const string __id = "value.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			// Each constant is one shared Java object, so a write here is seen by every reader of
			// that constant.
			set {
				const string __id = "value.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("WAIT")]
		public static global::Com.Here.Sdk.Routing.PostActionType Wait {
			get {
				const string __id = "WAIT.Lcom/here/sdk/routing/PostActionType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.PostActionType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "JNI types are preserved")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Enum values are stored in a Java array; can't determine the index value statically.")]
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/PostActionType;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.PostActionType ValueOf (string? name)
		{
			// The finally block releases this local reference whether or not valueOf succeeds.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				// The name must match a constant exactly, for example "CHARGING_SETUP". A managed
				// name such as "ChargingSetup" raises a Java exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/PostActionType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.PostActionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "JNI types are preserved")]
		[global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/routing/PostActionType;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.PostActionType[] Values ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/routing/PostActionType;", null);
				// Returns a new managed array on each call. Changing it does not affect the enum.
				return (global::Com.Here.Sdk.Routing.PostActionType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.PostActionType));
			} finally {
			}
		}

	}
}
