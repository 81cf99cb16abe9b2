/*
 * Binds the Java MediaCollectionPageRequest class, a subclass of Request, so C# code can run
 * execute and managed subclasses can override it. Calls from C# go through Execute, which packs
 * the listener into a JNI argument array and invokes the Java method. Calls from Java into an
 * overriding managed subclass arrive at n_Execute through the delegate that the handler method
 * named in Execute's Register attribute supplies. Execute picks a virtual or a non-virtual Java
 * call depending on whether the object's runtime type is exactly this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Android.Mpa.Search
{
	[global::Android.Runtime.Register ("com/here/android/mpa/search/MediaCollectionPageRequest", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] { "T" })]
	public partial class MediaCollectionPageRequest : global::Com.Here.Android.Mpa.Search.Request
	{
        internal static new IntPtr java_class_handle;

        internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/here/android/mpa/search/MediaCollectionPageRequest", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaCollectionPageRequest); }
		}

		// Protected so that the runtime and managed subclasses can wrap an existing Java
		// reference.
		protected MediaCollectionPageRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Cached delegate for n_Execute, created once by the handler method below.
		static Delegate cb_execute_Lcom_here_android_mpa_search_ResultListener_;
#pragma warning disable 0169
		// Named in Execute's Register attribute; it is called when native methods are registered
		// for a managed subclass and returns the delegate that Java invokes for execute.
		static Delegate GetExecute_Lcom_here_android_mpa_search_ResultListener_Handler ()
		{
			if (cb_execute_Lcom_here_android_mpa_search_ResultListener_ == null)
				cb_execute_Lcom_here_android_mpa_search_ResultListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Execute_Lcom_here_android_mpa_search_ResultListener_);
			return cb_execute_Lcom_here_android_mpa_search_ResultListener_;
		}

		// Entry point from Java. It resolves the managed object and listener with DoNotTransfer,
		// because the JNI caller still owns those references, and calls the virtual Execute. The
		// ErrorCode is then returned as a new local reference for Java.
		static IntPtr n_Execute_Lcom_here_android_mpa_search_ResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Here.Android.Mpa.Search.MediaCollectionPageRequest __this = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.MediaCollectionPageRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Android.Mpa.Search.IResultListener p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.IResultListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Execute (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_execute_Lcom_here_android_mpa_search_ResultListener_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='MediaCollectionPageRequest']/method[@name='execute' and count(parameter)=1 and parameter[1][@type='com.here.android.mpa.search.ResultListener']]"
		[global::Android.Runtime.Register ("execute", "(Lcom/here/android/mpa/search/ResultListener;)Lcom/here/android/mpa/search/ErrorCode;", "GetExecute_Lcom_here_android_mpa_search_ResultListener_Handler")]
		public virtual unsafe global::Com.Here.Android.Mpa.Search.ErrorCode Execute (global::Com.Here.Android.Mpa.Search.IResultListener p0)
		{
			if (id_execute_Lcom_here_android_mpa_search_ResultListener_ == IntPtr.Zero)
				id_execute_Lcom_here_android_mpa_search_ResultListener_ = JNIEnv.GetMethodID (class_ref, "execute", "(Lcom/here/android/mpa/search/ResultListener;)Lcom/here/android/mpa/search/ErrorCode;");
			try {
				// The single listener argument goes into a stack-allocated JValue array, which is
				// valid only for the duration of this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Com.Here.Android.Mpa.Search.ErrorCode __ret;
				// For an object whose type is exactly this class, a normal virtual call is enough.
				// For a managed subclass, a virtual call would dispatch back into its override
				// through n_Execute, so the non-virtual call runs the Java class's own execute. On
				// that path the method ID is looked up again on every call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode> (JNIEnv.CallObjectMethod  (Handle, id_execute_Lcom_here_android_mpa_search_ResultListener_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.ErrorCode> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "execute", "(Lcom/here/android/mpa/search/ResultListener;)Lcom/here/android/mpa/search/ErrorCode;"), __args), JniHandleOwnership.TransferLocalRef);
				// Only the listener's raw handle sits in __args, so KeepAlive stops the listener
				// wrapper from being collected before the Java call returns.
				GC.KeepAlive (p0);
				return __ret;
			} finally {
			}
		}

	}
}
