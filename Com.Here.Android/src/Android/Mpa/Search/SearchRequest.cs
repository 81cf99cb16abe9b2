/*
 * Wraps the Java class com/here/android/mpa/search/SearchRequest so managed code can build one
 * from a query string and call its three setters through JNI. Each managed call looks up a JNI
 * method ID on first use and caches it. It then packs the arguments into a stack-allocated JValue
 * array. It dispatches virtually when the object is exactly a SearchRequest, and calls the Java
 * method non-virtually through ThresholdClass when it is a managed subclass. The Get...Handler
 * methods and n_ callbacks handle the reverse direction: Java calls into a managed override, and
 * the callback converts the handles, calls the virtual setter and returns a new local handle. Each
 * setter returns a SearchRequest wrapping the Java result, so calls can be chained.
 */
using Android.Runtime;
using System;
using System.Text;

namespace Com.Here.Android.Mpa.Search {
	[global::Android.Runtime.Register ("com/here/android/mpa/search/SearchRequest", DoNotGenerateAcw=true)]
	public class SearchRequest : global::Com.Here.Android.Mpa.Search.DiscoveryRequest {
		/// <summary>
		/// Holds the Java class reference that JNIEnv.FindClass fills in lazily through class_ref.
		/// The new modifier hides the inherited field, so this type resolves its own Java class
		/// rather than DiscoveryRequest's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/here/android/mpa/search/SearchRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the method wrappers below which Java class and
		/// managed type mark the point where plain virtual dispatch gives way to the non-virtual
		/// path used for subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SearchRequest); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states how ownership of that handle passes to
		/// this wrapper.
		/// </summary>
		protected SearchRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='SearchRequest']/constructor[@name='SearchRequest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SearchRequest (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object was already bound during base construction, so
			// no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Makes a Java local string reference for p0; the finally block deletes it on every
			// path, including the early return in the subclass branch and any exception.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// For a managed subclass, the Java object is created from the subclass type found
				// through GetType(), so that type and its registered constructor signature are
				// used instead of class_ref.
				if (GetType () != typeof (SearchRequest)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// The constructor ID is looked up once and kept in a static field; if two threads
				// race here, the lookup simply runs twice.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				// SetHandle takes the local reference returned by StartCreateInstance
				// (TransferLocalRef), and FinishCreateInstance then runs the Java constructor with
				// the same argument array.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate built once and reused; the Register attribute on SetQueryText names the handler
		/// that returns it, letting Java reach a managed override.
		/// </summary>
		static Delegate cb_setQueryText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetQueryText_Ljava_lang_String_Handler ()
		{
			if (cb_setQueryText_Ljava_lang_String_ == null)
				cb_setQueryText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetQueryText_Ljava_lang_String_);
			return cb_setQueryText_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: maps the Java this and string to managed values without taking
		/// ownership, calls the virtual SetQueryText, and returns the result to the Java caller as
		/// a new local handle.
		/// </summary>
		static IntPtr n_SetQueryText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SearchRequest __this = global::Java.Lang.Object.GetObject<SearchRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Android.Mpa.Search.SearchRequest __ret = __this.SetQueryText (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_setQueryText_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='SearchRequest']/method[@name='setQueryText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setQueryText", "(Ljava/lang/String;)Lcom/here/android/mpa/search/SearchRequest;", "GetSetQueryText_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Here.Android.Mpa.Search.SearchRequest SetQueryText (string p0)
		{
			// The ID is resolved against class_ref, not ThresholdClass, and is used only on the
			// virtual-call path below.
			if (id_setQueryText_Ljava_lang_String_ == IntPtr.Zero)
				id_setQueryText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setQueryText", "(Ljava/lang/String;)Lcom/here/android/mpa/search/SearchRequest;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Here.Android.Mpa.Search.SearchRequest __ret;
				// An exact SearchRequest can use a virtual call. Otherwise the call goes
				// non-virtually to ThresholdClass's implementation, so a managed override that
				// calls base does not dispatch back into itself. That non-virtual method ID is
				// looked up again on every call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.SearchRequest> (JNIEnv.CallObjectMethod  (Handle, id_setQueryText_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.SearchRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setQueryText", "(Ljava/lang/String;)Lcom/here/android/mpa/search/SearchRequest;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setSearchArea_Lcom_here_android_mpa_common_GeoCoordinate_I;
#pragma warning disable 0169
		static Delegate GetSetSearchArea_Lcom_here_android_mpa_common_GeoCoordinate_IHandler ()
		{
			if (cb_setSearchArea_Lcom_here_android_mpa_common_GeoCoordinate_I == null)
				cb_setSearchArea_Lcom_here_android_mpa_common_GeoCoordinate_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetSearchArea_Lcom_here_android_mpa_common_GeoCoordinate_I);
			return cb_setSearchArea_Lcom_here_android_mpa_common_GeoCoordinate_I;
		}

		/// <summary>
		/// Follows the same Java-to-managed path as n_SetQueryText, wrapping p0 as a GeoCoordinate
		/// and passing the int p1 through unchanged.
		/// </summary>
		static IntPtr n_SetSearchArea_Lcom_here_android_mpa_common_GeoCoordinate_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			SearchRequest __this = global::Java.Lang.Object.GetObject<SearchRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Android.Mpa.Common.GeoCoordinate p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.GeoCoordinate> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Android.Mpa.Search.SearchRequest __ret = __this.SetSearchArea (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_setSearchArea_Lcom_here_android_mpa_common_GeoCoordinate_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='SearchRequest']/method[@name='setSearchArea' and count(parameter)=2 and parameter[1][@type='com.here.android.mpa.common.GeoCoordinate'] and parameter[2][@type='int']]"
		[Register ("setSearchArea", "(Lcom/here/android/mpa/common/GeoCoordinate;I)Lcom/here/android/mpa/search/SearchRequest;", "GetSetSearchArea_Lcom_here_android_mpa_common_GeoCoordinate_IHandler")]
		public virtual unsafe global::Com.Here.Android.Mpa.Search.SearchRequest SetSearchArea (global::Com.Here.Android.Mpa.Common.GeoCoordinate p0, int p1)
		{
			if (id_setSearchArea_Lcom_here_android_mpa_common_GeoCoordinate_I == IntPtr.Zero)
				id_setSearchArea_Lcom_here_android_mpa_common_GeoCoordinate_I = JNIEnv.GetMethodID (class_ref, "setSearchArea", "(Lcom/here/android/mpa/common/GeoCoordinate;I)Lcom/here/android/mpa/search/SearchRequest;");
			// Because no local string is created here, no try/finally is needed; p0's own handle
			// goes straight into the argument array.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Com.Here.Android.Mpa.Search.SearchRequest __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.SearchRequest> (JNIEnv.CallObjectMethod  (Handle, id_setSearchArea_Lcom_here_android_mpa_common_GeoCoordinate_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.SearchRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSearchArea", "(Lcom/here/android/mpa/common/GeoCoordinate;I)Lcom/here/android/mpa/search/SearchRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps p0 reachable until the JNI call has returned, so its Java peer cannot be
			// collected while Java is still using it.
			GC.KeepAlive (p0);
			return __ret;
		}

		static Delegate cb_setSearchCenter_Lcom_here_android_mpa_common_GeoCoordinate_;
#pragma warning disable 0169
		static Delegate GetSetSearchCenter_Lcom_here_android_mpa_common_GeoCoordinate_Handler ()
		{
			if (cb_setSearchCenter_Lcom_here_android_mpa_common_GeoCoordinate_ == null)
				cb_setSearchCenter_Lcom_here_android_mpa_common_GeoCoordinate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSearchCenter_Lcom_here_android_mpa_common_GeoCoordinate_);
			return cb_setSearchCenter_Lcom_here_android_mpa_common_GeoCoordinate_;
		}

		static IntPtr n_SetSearchCenter_Lcom_here_android_mpa_common_GeoCoordinate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SearchRequest __this = global::Java.Lang.Object.GetObject<SearchRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Android.Mpa.Common.GeoCoordinate p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.GeoCoordinate> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Android.Mpa.Search.SearchRequest __ret = __this.SetSearchCenter (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_setSearchCenter_Lcom_here_android_mpa_common_GeoCoordinate_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='SearchRequest']/method[@name='setSearchCenter' and count(parameter)=1 and parameter[1][@type='com.here.android.mpa.common.GeoCoordinate']]"
		[Register ("setSearchCenter", "(Lcom/here/android/mpa/common/GeoCoordinate;)Lcom/here/android/mpa/search/SearchRequest;", "GetSetSearchCenter_Lcom_here_android_mpa_common_GeoCoordinate_Handler")]
		public virtual unsafe global::Com.Here.Android.Mpa.Search.SearchRequest SetSearchCenter (global::Com.Here.Android.Mpa.Common.GeoCoordinate p0)
		{
			if (id_setSearchCenter_Lcom_here_android_mpa_common_GeoCoordinate_ == IntPtr.Zero)
				id_setSearchCenter_Lcom_here_android_mpa_common_GeoCoordinate_ = JNIEnv.GetMethodID (class_ref, "setSearchCenter", "(Lcom/here/android/mpa/common/GeoCoordinate;)Lcom/here/android/mpa/search/SearchRequest;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Here.Android.Mpa.Search.SearchRequest __ret;
			// Uses the same dispatch choice as SetQueryText: virtual for an exact SearchRequest,
			// non-virtual through ThresholdClass for a subclass.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.SearchRequest> (JNIEnv.CallObjectMethod  (Handle, id_setSearchCenter_Lcom_here_android_mpa_common_GeoCoordinate_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Search.SearchRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSearchCenter", "(Lcom/here/android/mpa/common/GeoCoordinate;)Lcom/here/android/mpa/search/SearchRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __ret;
		}
	}
}
