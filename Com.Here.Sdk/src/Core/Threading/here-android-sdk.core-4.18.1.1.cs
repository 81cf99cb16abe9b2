/*
 * Exposes a set of Java threading types to .NET through JNI: three interfaces (a platform
 * threading service, a runnable task and a task handle), one Java enum and two static-only
 * classes. Each invoker class wraps a Java object that already exists. Its constructor checks the
 * object's type and keeps a global reference to the object's runtime class. Each call then looks
 * up the Java method ID once and invokes it. The static n_ methods run the other way: they turn
 * incoming JNI references into managed peers and call the interface member on them. TaskOutcome,
 * Threading and ThreadingInitializer reach Java static fields and methods through a per-type
 * JniPeerMembers table, keyed by name-plus-signature strings.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core.Threading {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.core.threading']/interface[@name='PlatformThreading']"
	[global::Android.Runtime.Register ("com/here/sdk/core/threading/PlatformThreading", DoNotGenerateAcw=true)]
	internal class IPlatformThreadingInvoker : global::Java.Lang.Object, global::Com.Here.Sdk.Core.Threading.IPlatformThreading {
		/// <summary>
		/// Member table for the Java interface type. It supplies both the interface's class handle
		/// (through JniPeerType) and the managed type reported as ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/threading/PlatformThreading", typeof (IPlatformThreadingInvoker));

		/// <summary>
		/// Class handle of the interface type itself, owned by _members and used only by Validate.
		/// It is not the same value as class_ref, which is the runtime class of the wrapped
		/// instance.
		/// </summary>
		static IntPtr java_class_ref {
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
			// Returns the per-instance class_ref, so threshold lookups use the concrete Java class
			// of the wrapped object rather than the interface.
			get { return class_ref; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this wrapper and released in Dispose. It is zero only before
		/// the constructor body has run and after Dispose has run.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a JNI handle; transfer tells the runtime whether the
		/// wrapper takes over the reference or leaves it to the caller.
		/// </summary>
		public static global::Com.Here.Sdk.Core.Threading.IPlatformThreading? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.IPlatformThreading> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object does not implement the
		/// Java interface throws InvalidCastException before the base class ever sees it. The
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type '" + "com.here.sdk.core.threading.PlatformThreading'.");
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal and then zeroes the field, so a
		/// repeated Dispose skips the delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already passed, so Handle refers to an object of the interface type when
		/// this body runs.
		/// </summary>
		public IPlatformThreadingInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is only valid within the current JNI
			// frame. It is promoted to a global reference so that class_ref stays usable in later
			// calls from any thread, and the local copy is deleted at once so it does not take up
			// a slot in the local reference table.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cache for the delegate built around n_PostToMainThread for the one-argument overload; it
		/// starts null and is filled on the first request.
		/// </summary>
		static Delegate? cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper delegate on first use and hands back the same instance on every
		/// later call. The cast fixes the delegate shape to JNI env, this and one object reference
		/// in, with one object reference out.
		/// </summary>
		static Delegate GetPostToMainThread_Lcom_here_sdk_core_threading_Runnable_Handler ()
		{
			if (cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_ == null)
				cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PostToMainThread_Lcom_here_sdk_core_threading_Runnable_);
			return cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_;
		}

		/// <summary>
		/// DoNotTransfer is used for both incoming references because they belong to the calling
		/// JNI frame and must not be deleted by the wrapper. __this is asserted non-null, while p0
		/// stays nullable. The returned task handle is converted to a fresh local JNI reference for
		/// the caller.
		/// </summary>
		static IntPtr n_PostToMainThread_Lcom_here_sdk_core_threading_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Here.Sdk.Core.Threading.IPlatformThreading __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.IPlatformThreading> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Threading.IRunnable? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.IRunnable> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PostToMainThread (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID, resolved against class_ref on the first call
		/// and reused afterwards.
		/// </summary>
		IntPtr id_postToMainThread_Lcom_here_sdk_core_threading_Runnable_;
		/// <summary>
		/// A null p0 is sent as a zero handle, which is Java null. The returned local reference is
		/// taken over with TransferLocalRef, so the wrapper, not this method, is responsible for
		/// deleting it.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? PostToMainThread (global::Com.Here.Sdk.Core.Threading.IRunnable p0)
		{
			if (id_postToMainThread_Lcom_here_sdk_core_threading_Runnable_ == IntPtr.Zero)
				id_postToMainThread_Lcom_here_sdk_core_threading_Runnable_ = JNIEnv.GetMethodID (class_ref, "postToMainThread", "(Lcom/here/sdk/core/threading/Runnable;)Lcom/here/sdk/core/threading/TaskHandle;");
			// One slot on the stack, matching the single Runnable parameter in the signature; it
			// needs no freeing after the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::Com.Here.Sdk.Core.Threading.ITaskHandle? __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_postToMainThread_Lcom_here_sdk_core_threading_Runnable_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the two-argument overload, kept apart from the one-argument cache
		/// because the native shapes differ.
		/// </summary>
		static Delegate? cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_J;
#pragma warning disable 0169
		static Delegate GetPostToMainThread_Lcom_here_sdk_core_threading_Runnable_JHandler ()
		{
			// Same lazy creation as the one-argument handler, but the cast adds a trailing long
			// parameter for the second argument.
			if (cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_J == null)
				cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_PostToMainThread_Lcom_here_sdk_core_threading_Runnable_J);
			return cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_J;
		}

		/// <summary>
		/// The long p1 arrives as a plain value, so only the two references need converting before
		/// the managed overload is called.
		/// </summary>
		static IntPtr n_PostToMainThread_Lcom_here_sdk_core_threading_Runnable_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Here.Sdk.Core.Threading.IPlatformThreading __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.IPlatformThreading> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Threading.IRunnable? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.IRunnable> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PostToMainThread (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate ID cache, because this overload shares its Java name with the one-argument form
		/// and differs only in its signature.
		/// </summary>
		IntPtr id_postToMainThread_Lcom_here_sdk_core_threading_Runnable_J;
		/// <summary>
		/// The J in the signature string is what selects this overload. For example, a call with p1
		/// = 500 passes 500 unchanged as a Java long, and the meaning of that number is left to the
		/// Java side.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? PostToMainThread (global::Com.Here.Sdk.Core.Threading.IRunnable p0, long p1)
		{
			if (id_postToMainThread_Lcom_here_sdk_core_threading_Runnable_J == IntPtr.Zero)
				id_postToMainThread_Lcom_here_sdk_core_threading_Runnable_J = JNIEnv.GetMethodID (class_ref, "postToMainThread", "(Lcom/here/sdk/core/threading/Runnable;J)Lcom/here/sdk/core/threading/TaskHandle;");
			// Two slots filled in signature order: the Runnable reference first, then the long.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			global::Com.Here.Sdk.Core.Threading.ITaskHandle? __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_postToMainThread_Lcom_here_sdk_core_threading_Runnable_J, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for runOnMainThread. It has the same native shape as the one-argument
		/// post, so it reuses the same marshal delegate type.
		/// </summary>
		static Delegate? cb_runOnMainThread_Lcom_here_sdk_core_threading_Runnable_;
#pragma warning disable 0169
		static Delegate GetRunOnMainThread_Lcom_here_sdk_core_threading_Runnable_Handler ()
		{
			if (cb_runOnMainThread_Lcom_here_sdk_core_threading_Runnable_ == null)
				cb_runOnMainThread_Lcom_here_sdk_core_threading_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RunOnMainThread_Lcom_here_sdk_core_threading_Runnable_);
			return cb_runOnMainThread_Lcom_here_sdk_core_threading_Runnable_;
		}

		/// <summary>
		/// Resolves the peers without taking ownership and returns the task handle to the caller as
		/// a new local reference.
		/// </summary>
		static IntPtr n_RunOnMainThread_Lcom_here_sdk_core_threading_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Here.Sdk.Core.Threading.IPlatformThreading __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.IPlatformThreading> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Threading.IRunnable? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.IRunnable> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RunOnMainThread (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_runOnMainThread_Lcom_here_sdk_core_threading_Runnable_;
		/// <summary>
		/// Follows the same steps as the one-argument PostToMainThread; only the Java method name
		/// differs, and that name is what picks the method on the Java side.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle? RunOnMainThread (global::Com.Here.Sdk.Core.Threading.IRunnable p0)
		{
			if (id_runOnMainThread_Lcom_here_sdk_core_threading_Runnable_ == IntPtr.Zero)
				id_runOnMainThread_Lcom_here_sdk_core_threading_Runnable_ = JNIEnv.GetMethodID (class_ref, "runOnMainThread", "(Lcom/here/sdk/core/threading/Runnable;)Lcom/here/sdk/core/threading/TaskHandle;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::Com.Here.Sdk.Core.Threading.ITaskHandle? __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_runOnMainThread_Lcom_here_sdk_core_threading_Runnable_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}

namespace Com.Here.Sdk.Core.Threading {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.core.threading']/interface[@name='Runnable']"
	[global::Android.Runtime.Register ("com/here/sdk/core/threading/Runnable", DoNotGenerateAcw=true)]
	internal class IRunnableInvoker : global::Java.Lang.Object, global::Com.Here.Sdk.Core.Threading.IRunnable {
		/// <summary>
		/// Member table for the Java Runnable interface, used the same way as in the platform
		/// threading invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/threading/Runnable", typeof (IRunnableInvoker));

		static IntPtr java_class_ref {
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
			get { return class_ref; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Com.Here.Sdk.Core.Threading.IRunnable? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.IRunnable> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object is not a Java Runnable before any wrapper state is
		/// created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type '" + "com.here.sdk.core.threading.Runnable'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The runtime class reference is kept per instance, so two wrappers around objects of
		/// different classes each resolve run against their own class.
		/// </summary>
		public IRunnableInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for run; the cast fixes the shape to env and this in, with no return
		/// value.
		/// </summary>
		static Delegate? cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Run);
			return cb_run;
		}

		/// <summary>
		/// Looks up the managed peer without taking ownership and calls Run on it. Whatever Run
		/// throws is not caught here.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Core.Threading.IRunnable __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.IRunnable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Run ();
		}
#pragma warning restore 0169

		IntPtr id_run;
		/// <summary>
		/// Takes no arguments and returns nothing, so there is no argument buffer and no result to
		/// wrap. The method ID is looked up once per wrapper instance.
		/// </summary>
		public void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_run);
		}

	}
}

namespace Com.Here.Sdk.Core.Threading {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.core.threading']/interface[@name='TaskHandle']"
	[global::Android.Runtime.Register ("com/here/sdk/core/threading/TaskHandle", DoNotGenerateAcw=true)]
	internal class ITaskHandleInvoker : global::Java.Lang.Object, global::Com.Here.Sdk.Core.Threading.ITaskHandle {
		/// <summary>
		/// Member table for the Java TaskHandle interface.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/threading/TaskHandle", typeof (ITaskHandleInvoker));

		static IntPtr java_class_ref {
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
			get { return class_ref; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Com.Here.Sdk.Core.Threading.ITaskHandle? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type '" + "com.here.sdk.core.threading.TaskHandle'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Same validation and class-reference setup as the other two invokers.
		/// </summary>
		public ITaskHandleInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_isCancelled;
#pragma warning disable 0169
		static Delegate GetIsCancelledHandler ()
		{
			if (cb_isCancelled == null)
				cb_isCancelled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCancelled);
			return cb_isCancelled;
		}

		/// <summary>
		/// Returns the managed property's value straight back as the JNI boolean.
		/// </summary>
		static bool n_IsCancelled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Core.Threading.ITaskHandle __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCancelled;
		}
#pragma warning restore 0169

		IntPtr id_isCancelled;
		/// <summary>
		/// Each read makes a new JNI call; only the method ID is cached, not the answer. Two reads
		/// in a row can therefore differ if the task changes state in between.
		/// </summary>
		public bool IsCancelled {
			get {
				if (id_isCancelled == IntPtr.Zero)
					id_isCancelled = JNIEnv.GetMethodID (class_ref, "isCancelled", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isCancelled);
			}
		}

		static Delegate? cb_isFinished;
#pragma warning disable 0169
		static Delegate GetIsFinishedHandler ()
		{
			if (cb_isFinished == null)
				cb_isFinished = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFinished);
			return cb_isFinished;
		}

		static bool n_IsFinished (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Core.Threading.ITaskHandle __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFinished;
		}
#pragma warning restore 0169

		IntPtr id_isFinished;
		/// <summary>
		/// Like IsCancelled, every read asks Java again through its own cached method ID.
		/// </summary>
		public bool IsFinished {
			get {
				if (id_isFinished == IntPtr.Zero)
					id_isFinished = JNIEnv.GetMethodID (class_ref, "isFinished", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isFinished);
			}
		}

		/// <summary>
		/// Delegate cache for cancel. It shares the boolean-returning shape with the two property
		/// handlers.
		/// </summary>
		static Delegate? cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Cancel);
			return cb_cancel;
		}

		static bool n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Core.Threading.ITaskHandle __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Cancel ();
		}
#pragma warning restore 0169

		IntPtr id_cancel;
		/// <summary>
		/// Returns the boolean that Java's cancel gives back as-is; this wrapper gives that value
		/// no extra meaning.
		/// </summary>
		public bool Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_cancel);
		}
	}
}

namespace Com.Here.Sdk.Core.Threading {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core.threading']/class[@name='TaskOutcome']"
	[global::Android.Runtime.Register ("com/here/sdk/core/threading/TaskOutcome", DoNotGenerateAcw=true)]
	public sealed class TaskOutcome : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.threading']/class[@name='TaskOutcome']/field[@name='CANCELLED']"
		[Register ("CANCELLED")]
		public static global::Com.Here.Sdk.Core.Threading.TaskOutcome? Cancelled {
			// Each read fetches the static enum field again by its name-and-type key and wraps the
			// local reference it gets with TransferLocalRef.
			get {
				var __id = "CANCELLED.Lcom/here/sdk/core/threading/TaskOutcome;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.TaskOutcome> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.threading']/class[@name='TaskOutcome']/field[@name='COMPLETED']"
		[Register ("COMPLETED")]
		public static global::Com.Here.Sdk.Core.Threading.TaskOutcome? Completed {
			// Same lookup as Cancelled, keyed by the COMPLETED field name.
			get {
				var __id = "COMPLETED.Lcom/here/sdk/core/threading/TaskOutcome;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.TaskOutcome> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.threading']/class[@name='TaskOutcome']/field[@name='value']"
		[Register ("value")]
		public int Value {
			// Reads the Java instance field named value of type int from this enum object on every
			// access; nothing is cached.
			get {
				const string __id = "value.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			// Writes straight into the Java object's int field under the same key the getter uses.
			set {
				const string __id = "value.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// A static class handle taken from _members, unlike the invokers' per-instance references.
		/// It hides the base class's member of the same name.
		/// </summary>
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
		/// Internal, so outside code gets TaskOutcome objects only from the static fields, ValueOf
		/// or Values.
		/// </summary>
		internal TaskOutcome (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/threading/TaskOutcome", typeof (TaskOutcome));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.threading']/class[@name='TaskOutcome']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/core/threading/TaskOutcome;", "")]
		public static unsafe global::Com.Here.Sdk.Core.Threading.TaskOutcome? ValueOf (string? name)
		{
			// NewString makes a local JNI reference for name. The finally block deletes it whether
			// the call returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __id = "valueOf.(Ljava/lang/String;)Lcom/here/sdk/core/threading/TaskOutcome;";
				// The static method is found by the combined name-and-signature key; the single
				// argument is the Java string.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.TaskOutcome> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.threading']/class[@name='TaskOutcome']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/here/sdk/core/threading/TaskOutcome;", "")]
		public static unsafe global::Com.Here.Sdk.Core.Threading.TaskOutcome?[]? Values ()
		{
			// Calls Java values() and converts the returned Java array into a managed TaskOutcome
			// array. TransferLocalRef hands the array reference over to the conversion.
			try {
				var __id = "values.()[Lcom/here/sdk/core/threading/TaskOutcome;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Here.Sdk.Core.Threading.TaskOutcome?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Core.Threading.TaskOutcome));
			} finally {
			}
		}

	}
}

namespace Com.Here.Sdk.Core.Threading {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core.threading']/class[@name='Threading']"
	[global::Android.Runtime.Register ("com/here/sdk/core/threading/Threading", DoNotGenerateAcw=true)]
	public sealed class Threading : global::Com.Here.NativeBase {

		/// <summary>
		/// Static class handle for Threading, resolved through _members.
		/// </summary>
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
		/// Internal, so no managed code outside this assembly can create a Threading instance; the
		/// class is used through its static property.
		/// </summary>
		internal Threading (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Both accessors call Java statics: getPlatformThreading returns the current object as
		/// IPlatformThreading, and setPlatformThreading replaces it. The invoker classes above are
		/// what make such interface-typed objects callable from .NET.
		/// </summary>
		public static unsafe global::Com.Here.Sdk.Core.Threading.IPlatformThreading? PlatformThreading {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.threading']/class[@name='Threading']/method[@name='getPlatformThreading' and count(parameter)=0]"
			[Register ("getPlatformThreading", "()Lcom/here/sdk/core/threading/PlatformThreading;", "")]
			get {
				try {
					var __id = "getPlatformThreading.()Lcom/here/sdk/core/threading/PlatformThreading;";
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.IPlatformThreading> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.threading']/class[@name='Threading']/method[@name='setPlatformThreading' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.threading.PlatformThreading']]"
			[Register ("setPlatformThreading", "(Lcom/here/sdk/core/threading/PlatformThreading;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which is Java null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					var __id = "setPlatformThreading.(Lcom/here/sdk/core/threading/PlatformThreading;)V";
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Keeps value reachable until the JNI call has returned, so its handle cannot
					// be released while Java is still reading it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Member table used by the class handle and by both accessors of PlatformThreading.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/threading/Threading", typeof (Threading));
	}
}

namespace Com.Here.Sdk.Core.Threading {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core.threading']/class[@name='ThreadingInitializer']"
	[global::Android.Runtime.Register ("com/here/sdk/core/threading/ThreadingInitializer", DoNotGenerateAcw=true)]
	public sealed class ThreadingInitializer : global::Java.Lang.Object {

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
		/// Internal constructor; managed code uses this type only through the static Initialize.
		/// </summary>
		internal ThreadingInitializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.threading']/class[@name='ThreadingInitializer']/method[@name='initialize' and count(parameter)=0]"
		[Register ("initialize", "()V", "")]
		public static unsafe void Initialize ()
		{
			try {
				var __id = "initialize.()V";
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		/// <summary>
		/// Member table that Initialize and the class handle rely on.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/threading/ThreadingInitializer", typeof (ThreadingInitializer));
	}
}
