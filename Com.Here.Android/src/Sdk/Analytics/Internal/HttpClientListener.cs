/*
 * Binds an abstract Java listener with two callbacks, HttpClientDidCompleteRequest taking a string
 * and HttpClientDidFailWithError taking none. A managed subclass gets its own Java object from the
 * parameterless constructor, and Java calls to those callbacks reach its overrides through the n_
 * methods named by each Register attribute. The nested CppProxy goes the other way: it wraps an
 * existing object of the nested Java class and forwards both callbacks, plus Destroy, to that
 * object's Java methods. Class handles and method IDs are cached in static fields on first use.
 */
using System;
using System.Text;

using Android.Runtime;

namespace Com.Here.Sdk.Analytics.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClientListener']"
	[global::Android.Runtime.Register ("com/here/sdk/analytics/internal/HttpClientListener", DoNotGenerateAcw=true)]
	public abstract class HttpClientListener : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass resolves and keeps this class on first use; the outer listener's constructor
		/// uses it, while CppProxy declares its own.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/here/sdk/analytics/internal/HttpClientListener", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HttpClientListener); }
		}

		/// <summary>
		/// Wraps an existing Java listener reference; transfer decides who releases it.
		/// </summary>
		protected HttpClientListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClientListener']/constructor[@name='HttpClientListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public HttpClientListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero only when a Java object is already attached, in which case no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclasses get an instance of their generated Java class so Java callback calls
				// reach the managed overrides; the handle is attached before FinishCreateInstance
				// runs the Java constructor.
				if (GetType () != typeof (HttpClientListener)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// An exact HttpClientListener resolves the Java constructor once and is built with
				// the same two steps.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClientListener']/method[@name='httpClientDidCompleteRequest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("httpClientDidCompleteRequest", "(Ljava/lang/String;)V", "GetHttpClientDidCompleteRequest_Ljava_lang_String_Handler")]
		public abstract void HttpClientDidCompleteRequest (string p0);

		static Delegate cb_httpClientDidCompleteRequest_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute; the runtime calls it to obtain the native
		/// implementation when registering a managed subclass, and the delegate is built once and
		/// reused.
		/// </summary>
		static Delegate GetHttpClientDidCompleteRequest_Ljava_lang_String_Handler ()
		{
			if (cb_httpClientDidCompleteRequest_Ljava_lang_String_ == null)
				cb_httpClientDidCompleteRequest_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HttpClientDidCompleteRequest_Ljava_lang_String_);
			return cb_httpClientDidCompleteRequest_Ljava_lang_String_;
		}

		static void n_HttpClientDidCompleteRequest_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The Java this reference and the string stay owned by the calling frame; the string
			// is converted to a .NET string before the override runs.
			global::Com.Here.Sdk.Analytics.Internal.HttpClientListener __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.HttpClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HttpClientDidCompleteRequest (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClientListener']/method[@name='httpClientDidFailWithError' and count(parameter)=0]"
		[Register ("httpClientDidFailWithError", "()V", "GetHttpClientDidFailWithErrorHandler")]
		public abstract void HttpClientDidFailWithError ();

		static Delegate cb_httpClientDidFailWithError;
#pragma warning disable 0169
		static Delegate GetHttpClientDidFailWithErrorHandler ()
		{
			if (cb_httpClientDidFailWithError == null)
				cb_httpClientDidFailWithError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HttpClientDidFailWithError);
			return cb_httpClientDidFailWithError;
		}

		/// <summary>
		/// Connector for the no-argument callback: it finds the managed peer behind native__this
		/// and calls its override.
		/// </summary>
		static void n_HttpClientDidFailWithError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Analytics.Internal.HttpClientListener __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.HttpClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HttpClientDidFailWithError ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClientListener.CppProxy']"
		[global::Android.Runtime.Register ("com/here/sdk/analytics/internal/HttpClientListener$CppProxy", DoNotGenerateAcw=true)]
		public sealed class CppProxy : global::Com.Here.Sdk.Analytics.Internal.HttpClientListener {
			/// <summary>
			/// The nested type keeps its own method IDs, resolved against the nested class_ref.
			/// </summary>
			static IntPtr id_destroy;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClientListener.CppProxy']/method[@name='destroy' and count(parameter)=0]"
			[Register ("destroy", "()V", "")]
			public void Destroy ()
			{
				// Calls Java destroy() on the wrapped object; nothing changes on the managed side,
				// and the wrapper keeps its handle.
				if (id_destroy == IntPtr.Zero)
					id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
				try {
					JNIEnv.CallVoidMethod  (Handle, id_destroy);
				} finally {
				}
			}

			static IntPtr id_httpClientDidCompleteRequest_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClientListener.CppProxy']/method[@name='httpClientDidCompleteRequest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("httpClientDidCompleteRequest", "(Ljava/lang/String;)V", "")]
			public override unsafe void HttpClientDidCompleteRequest (string p0)
			{
				if (id_httpClientDidCompleteRequest_Ljava_lang_String_ == IntPtr.Zero)
					id_httpClientDidCompleteRequest_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "httpClientDidCompleteRequest", "(Ljava/lang/String;)V");
				// A Java string local reference is made for the call and deleted in the finally
				// block, even when the Java method throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					JNIEnv.CallVoidMethod  (Handle, id_httpClientDidCompleteRequest_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_httpClientDidFailWithError;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClientListener.CppProxy']/method[@name='httpClientDidFailWithError' and count(parameter)=0]"
			[Register ("httpClientDidFailWithError", "()V", "")]
			public override void HttpClientDidFailWithError ()
			{
				if (id_httpClientDidFailWithError == IntPtr.Zero)
					id_httpClientDidFailWithError = JNIEnv.GetMethodID (class_ref, "httpClientDidFailWithError", "()V");
				try {
					// No arguments to marshal, so the call goes straight to the Java method.
					JNIEnv.CallVoidMethod  (Handle, id_httpClientDidFailWithError);
				} finally {
				}
			}

			/// <summary>
			/// new hides the outer class's statics, so class_ref inside CppProxy resolves the
			/// nested Java class and uses its own handle cache rather than the outer one.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/here/sdk/analytics/internal/HttpClientListener$CppProxy", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report the nested Java class and CppProxy to the
			/// Java.Lang.Object base.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CppProxy); }
			}

			/// <summary>
			/// Internal, so CppProxy instances are only wrappers the runtime creates around Java
			/// references, never new objects made from managed code.
			/// </summary>
			internal CppProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
