/*
 * Exposes a Java object that schedules Runnable tasks on the main thread to C# as
 * IPlatformThreading. Each public method packs its arguments into a JNI argument array and calls
 * the Java virtual method, found by its name-and-signature string through the shared _members
 * table. It then wraps the returned Java TaskHandle as an ITaskHandle. In the other direction,
 * each static n_ method is the entry point Java calls into, registered through the Get...Handler
 * named in the method's Register attribute. It rebuilds managed objects from the raw handles,
 * calls the C# virtual method, and returns a local reference to the result.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Here.Sdk.Core.Threading {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core.threading']/class[@name='AndroidPlatformThreading']"
	[global::Android.Runtime.Register ("com/here/sdk/core/threading/AndroidPlatformThreading", DoNotGenerateAcw=true)]
	public partial class AndroidPlatformThreading : global::Java.Lang.Object, global::Com.Here.Sdk.Core.Threading.IPlatformThreading {

		/// <summary>
		/// Cached entry delegate for the one-argument postToMainThread. It is null until Java first
		/// asks for the handler, and it is shared by every instance.
		/// </summary>
		static Delegate cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_;

		/// <summary>
		/// Member table bound to the Java class name. It resolves methods and fields from
		/// "name.signature" strings, and every member of this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/threading/AndroidPlatformThreading", typeof (AndroidPlatformThreading));

		/// <summary>
		/// JNI handle of the Java class itself, not of any instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base object compares these class and type values against the runtime type, so a
		/// managed subclass is told apart from this declared type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object. The transfer argument says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected AndroidPlatformThreading (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.core.threading']/class[@name='AndroidPlatformThreading']/constructor[@name='AndroidPlatformThreading' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AndroidPlatformThreading () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object first and is attaching
			// its managed peer. Returning here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() makes a managed subclass create its own Java counterpart. SetHandle,
				// placed between the two calls, makes this object own the new reference before the
				// "()V" constructor is run on it.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the entry delegate once and reuses it afterwards. JNINativeWrapper wraps
		/// n_PostToMainThread so a managed exception raised inside it is passed on to Java instead
		/// of crossing the native boundary unhandled.
		/// </summary>
		static Delegate GetPostToMainThread_Lcom_here_sdk_core_threading_Runnable_Handler ()
		{
			if (cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_ == null)
				cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PostToMainThread_Lcom_here_sdk_core_threading_Runnable_);
			return cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_;
		}

		/// <summary>
		/// DoNotTransfer is used because Java still owns both incoming references. The ! marks
		/// assume neither handle resolves to null.
		/// </summary>
		static IntPtr n_PostToMainThread_Lcom_here_sdk_core_threading_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_runnable)
		{
			AndroidPlatformThreading __this = global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.Threading.AndroidPlatformThreading> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Threading.IRunnable runnable = global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.Threading.IRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer)!;
			// JNI return values must be local references, so the ITaskHandle is turned into a new
			// local handle that Java then owns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PostToMainThread (runnable));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.threading']/class[@name='AndroidPlatformThreading']/method[@name='postToMainThread' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.threading.Runnable']]"
		[global::Android.Runtime.Register ("postToMainThread", "(Lcom/here/sdk/core/threading/Runnable;)Lcom/here/sdk/core/threading/TaskHandle;", "GetPostToMainThread_Lcom_here_sdk_core_threading_Runnable_Handler")]
		public virtual unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle PostToMainThread (global::Com.Here.Sdk.Core.Threading.IRunnable runnable)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null runnable is passed to Java as a null reference. Any other runnable must
				// derive from Java.Lang.Object, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue (runnable == null ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("postToMainThread.(Lcom/here/sdk/core/threading/Runnable;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				// TransferLocalRef lets the wrapper take over and release the returned local
				// reference. A zero handle yields null.
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the runnable's managed wrapper reachable until the Java call has returned,
				// so its handle stays valid during the call.
				global::System.GC.KeepAlive (runnable);
			}
		}

		/// <summary>
		/// Separate delegate cache for the overload with a delay, because its JNI signature ends in
		/// J (a Java long).
		/// </summary>
		static Delegate cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_J;
#pragma warning disable 0169
		static Delegate GetPostToMainThread_Lcom_here_sdk_core_threading_Runnable_JHandler ()
		{
			if (cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_J == null)
				cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_PostToMainThread_Lcom_here_sdk_core_threading_Runnable_J);
			return cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_J;
		}

		/// <summary>
		/// delayMs arrives as a raw Java long and is passed to the C# overload unchanged.
		/// </summary>
		static IntPtr n_PostToMainThread_Lcom_here_sdk_core_threading_Runnable_J (IntPtr jnienv, IntPtr native__this, IntPtr native_runnable, long delayMs)
		{
			AndroidPlatformThreading __this = global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.Threading.AndroidPlatformThreading> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Threading.IRunnable runnable = global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.Threading.IRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PostToMainThread (runnable, delayMs));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.threading']/class[@name='AndroidPlatformThreading']/method[@name='postToMainThread' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.threading.Runnable'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("postToMainThread", "(Lcom/here/sdk/core/threading/Runnable;J)Lcom/here/sdk/core/threading/TaskHandle;", "GetPostToMainThread_Lcom_here_sdk_core_threading_Runnable_JHandler")]
		public virtual unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle PostToMainThread (global::Com.Here.Sdk.Core.Threading.IRunnable runnable, long delayMs)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (runnable == null ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
				// delayMs goes in as the J argument unchanged, so a value of 500 reaches Java as
				// 500.
				__args [1] = new JniArgumentValue (delayMs);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("postToMainThread.(Lcom/here/sdk/core/threading/Runnable;J)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (runnable);
			}
		}

		/// <summary>
		/// Delegate cache for runOnMainThread. It is filled the same lazy way as the two
		/// postToMainThread caches.
		/// </summary>
		static Delegate cb_runOnMainThread_Lcom_here_sdk_core_threading_Runnable_;
#pragma warning disable 0169

		static Delegate GetRunOnMainThread_Lcom_here_sdk_core_threading_Runnable_Handler ()
		{
			if (cb_runOnMainThread_Lcom_here_sdk_core_threading_Runnable_ == null)
				cb_runOnMainThread_Lcom_here_sdk_core_threading_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RunOnMainThread_Lcom_here_sdk_core_threading_Runnable_);
			return cb_runOnMainThread_Lcom_here_sdk_core_threading_Runnable_;
		}

		/// <summary>
		/// Same path as the postToMainThread entry point, but it dispatches to the C#
		/// RunOnMainThread.
		/// </summary>
		static IntPtr n_RunOnMainThread_Lcom_here_sdk_core_threading_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_runnable)
		{
			AndroidPlatformThreading __this = global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.Threading.AndroidPlatformThreading> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Threading.IRunnable runnable = global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.Threading.IRunnable> (native_runnable, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RunOnMainThread (runnable));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.threading']/class[@name='AndroidPlatformThreading']/method[@name='runOnMainThread' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.threading.Runnable']]"
		[global::Android.Runtime.Register ("runOnMainThread", "(Lcom/here/sdk/core/threading/Runnable;)Lcom/here/sdk/core/threading/TaskHandle;", "GetRunOnMainThread_Lcom_here_sdk_core_threading_Runnable_Handler")]
		public virtual unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle RunOnMainThread (global::Com.Here.Sdk.Core.Threading.IRunnable runnable)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (runnable == null ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
				// Differs from the one-argument PostToMainThread only in the Java method name it
				// invokes. Argument and result handling are identical.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("runOnMainThread.(Lcom/here/sdk/core/threading/Runnable;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (runnable);
			}
		}

	}
}
