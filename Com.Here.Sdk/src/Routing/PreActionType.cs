using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {
	/// <java-name>com/here/sdk/routing/PreActionType</java-name>
	[global::Android.Runtime.Register ("com/here/sdk/routing/PreActionType", DoNotGenerateAcw=true)]
	public sealed partial class PreActionType : global::Java.Lang.Enum {
		/// <summary>
		/// Java enum of the actions taken before a leg. Each constant is fetched from its static
		/// Java field on every read.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/here/sdk/routing/PreActionType", typeof (PreActionType));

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
		/// Wraps an existing Java constant. Transfer decides who releases the reference.
		/// </summary>
		internal PreActionType (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("BOARD")]
		public static global::Com.Here.Sdk.Routing.PreActionType Board {
			get {
				// The id is the constant name plus the enum's JNI signature. Renaming either
				// breaks the lookup at runtime.
				const string __id = "BOARD.Lcom/here/sdk/routing/PreActionType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.PreActionType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='PreActionType']/field[@name='value']"
		[global::Android.Runtime.Register ("value")]
		public int Value {
			get {
				// The "I" signature requires the Java field to be an int.
				const string __id = "value.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			// Constants are shared Java objects, so a write here changes the value for every
			// holder of that constant.
			set {
				const string __id = "value.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("WAIT")]
		public static global::Com.Here.Sdk.Routing.PreActionType Wait {
			get {
				const string __id = "WAIT.Lcom/here/sdk/routing/PreActionType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.PreActionType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "JNI types are preserved")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Enum values are stored in a Java array; can't determine the index value statically.")]
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/PreActionType;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.PreActionType ValueOf (string? name)
		{
			// The finally block frees the Java string even if valueOf throws.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				// Matching is exact and case-sensitive, so "BOARD" resolves, while "Board" raises
				// a Java exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/PreActionType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.PreActionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "JNI types are preserved")]
		[global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/routing/PreActionType;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.PreActionType[] Values ()
		{
			try {
				// Java's values() returns a fresh array in declaration order. It is copied into a
				// new managed array.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/routing/PreActionType;", null);
				return (global::Com.Here.Sdk.Routing.PreActionType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.PreActionType));
			} finally {
			}
		}

	}
}
