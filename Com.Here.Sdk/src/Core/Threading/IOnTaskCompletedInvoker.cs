/*
 * Wraps a Java object that implements the OnTaskCompleted callback interface, so C# can call it as
 * IOnTaskCompleted. It also supplies the entry point through which Java reaches a C#
 * implementation. The constructor first checks the handle's class, then holds a global reference
 * to the object's own class; method lookup and ThresholdClass use it until Dispose releases it.
 * OnTaskCompleted calls Java through raw JNIEnv functions and caches the method ID on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Here.Sdk.Core.Threading {
	[global::Android.Runtime.Register ("com/here/sdk/core/threading/OnTaskCompleted", DoNotGenerateAcw=true)]
	internal partial class IOnTaskCompletedInvoker : global::Java.Lang.Object, global::Com.Here.Sdk.Core.Threading.IOnTaskCompleted {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, not the interface. It is set in
		/// the constructor and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Here.Sdk.Core.Threading.IOnTaskCompleted? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.IOnTaskCompleted> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong class throws
		/// InvalidCastException, naming the actual Java class, before the wrapper takes it over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.core.threading.OnTaskCompleted"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deleting makes a repeated Dispose skip the delete instead of
			// freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnTaskCompletedInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local and expires when the current native
			// frame ends. It is promoted to a global reference and the local one is deleted at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/threading/OnTaskCompleted", typeof (IOnTaskCompletedInvoker));

		/// <summary>
		/// Handle of the interface class. It is used only by Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Returns the object's own class rather than the interface class.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static Delegate? cb_onTaskCompleted_Lcom_here_sdk_core_threading_TaskOutcome_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped entry delegate on first request and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetOnTaskCompleted_Lcom_here_sdk_core_threading_TaskOutcome_Handler ()
		{
			if (cb_onTaskCompleted_Lcom_here_sdk_core_threading_TaskOutcome_ is null)
				cb_onTaskCompleted_Lcom_here_sdk_core_threading_TaskOutcome_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTaskCompleted_Lcom_here_sdk_core_threading_TaskOutcome_);
			return cb_onTaskCompleted_Lcom_here_sdk_core_threading_TaskOutcome_;
		}

		static void n_OnTaskCompleted_Lcom_here_sdk_core_threading_TaskOutcome_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Here.Sdk.Core.Threading.IOnTaskCompleted __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.IOnTaskCompleted> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike __this, the outcome has no ! mark, so a null TaskOutcome from Java reaches
			// the C# handler as null.
			global::Com.Here.Sdk.Core.Threading.TaskOutcome? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.TaskOutcome> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTaskCompleted (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID, zero until the first call. It is looked up on
		/// class_ref, so the ID belongs to the wrapped object's own class.
		/// </summary>
		IntPtr id_onTaskCompleted_Lcom_here_sdk_core_threading_TaskOutcome_;
		public unsafe void OnTaskCompleted (global::Com.Here.Sdk.Core.Threading.TaskOutcome? p0)
		{
			if (id_onTaskCompleted_Lcom_here_sdk_core_threading_TaskOutcome_ == IntPtr.Zero)
				id_onTaskCompleted_Lcom_here_sdk_core_threading_TaskOutcome_ = JNIEnv.GetMethodID (class_ref, "onTaskCompleted", "(Lcom/here/sdk/core/threading/TaskOutcome;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onTaskCompleted_Lcom_here_sdk_core_threading_TaskOutcome_, __args);
		}

	}
}
