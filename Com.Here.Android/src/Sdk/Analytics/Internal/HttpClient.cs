/*
 * Defines the managed side of an abstract Java HTTP client: string constants for header names and
 * request methods, plus abstract Get, IsPending, PostString, SetCompressed and SetHeaders members.
 * Calls flow in two directions. When Java invokes one of these methods on an object created from a
 * managed subclass, the runtime reaches the static n_ method through the handler named in the
 * member's Register attribute, finds the managed peer and calls its override. When managed code
 * holds a Java-created HttpClient, it is wrapped in HttpClientInvoker, whose overrides resolve
 * Java method IDs once and call the Java implementation through JNI. The constants are
 * compile-time strings and need no JNI access.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Runtime;

namespace Com.Here.Sdk.Analytics.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClient']"
	[global::Android.Runtime.Register ("com/here/sdk/analytics/internal/HttpClient", DoNotGenerateAcw=true)]
	public abstract class HttpClient : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClient']/field[@name='HEADER_ACCEPT']"
		[Register ("HEADER_ACCEPT")]
		public const string HeaderAccept = (string) "Accept";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClient']/field[@name='HEADER_AUTHORIZATION']"
		[Register ("HEADER_AUTHORIZATION")]
		public const string HeaderAuthorization = (string) "Authorization";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClient']/field[@name='HEADER_CONNECTION']"
		[Register ("HEADER_CONNECTION")]
		public const string HeaderConnection = (string) "Connection";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClient']/field[@name='HEADER_CONTENT_ENCODING']"
		[Register ("HEADER_CONTENT_ENCODING")]
		public const string HeaderContentEncoding = (string) "Content-Encoding";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClient']/field[@name='HEADER_CONTENT_LENGTH']"
		[Register ("HEADER_CONTENT_LENGTH")]
		public const string HeaderContentLength = (string) "Content-Length";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClient']/field[@name='HEADER_CONTENT_TYPE']"
		[Register ("HEADER_CONTENT_TYPE")]
		public const string HeaderContentType = (string) "Content-Type";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClient']/field[@name='HEADER_USER_AGENT']"
		[Register ("HEADER_USER_AGENT")]
		public const string HeaderUserAgent = (string) "User-Agent";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClient']/field[@name='METHOD_GET']"
		[Register ("METHOD_GET")]
		public const string MethodGet = (string) "GET";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClient']/field[@name='METHOD_POST']"
		[Register ("METHOD_POST")]
		public const string MethodPost = (string) "POST";
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClient']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Z", "GetGetHandler")]
		public abstract bool Get ();

		/// <summary>
		/// Holds the delegate built for Java get(), so it is created once and reused on every
		/// registration.
		/// </summary>
		static Delegate cb_get;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the GetGetHandler name in the Register attribute when the runtime
		/// registers native methods for a managed subclass; it is not called directly in this code.
		/// </summary>
		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Get);
			return cb_get;
		}

		static bool n_Get (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling Java frame; GetObject
			// finds the managed subclass instance behind it, so the call lands in that override.
			global::Com.Here.Sdk.Analytics.Internal.HttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.HttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Get ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClient']/method[@name='isPending' and count(parameter)=0]"
		public abstract bool IsPending {
			[Register ("isPending", "()Z", "GetIsPendingHandler")]
			get;
		}

		static Delegate cb_isPending;
#pragma warning disable 0169
		/// <summary>
		/// Same connector pattern as get(), for the isPending() getter; n_IsPending reads the
		/// abstract property on the managed peer.
		/// </summary>
		static Delegate GetIsPendingHandler ()
		{
			if (cb_isPending == null)
				cb_isPending = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPending);
			return cb_isPending;
		}

		static bool n_IsPending (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Analytics.Internal.HttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.HttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPending;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClient']/method[@name='postString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("postString", "(Ljava/lang/String;)Z", "GetPostString_Ljava_lang_String_Handler")]
		public abstract bool PostString (string p0);

		static Delegate cb_postString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPostString_Ljava_lang_String_Handler ()
		{
			if (cb_postString_Ljava_lang_String_ == null)
				cb_postString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_PostString_Ljava_lang_String_);
			return cb_postString_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string into a .NET string before calling the override; the
		/// Java reference stays owned by the caller and is not deleted here.
		/// </summary>
		static bool n_PostString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Here.Sdk.Analytics.Internal.HttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.HttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.PostString (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClient']/method[@name='setCompressed' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCompressed", "(Z)V", "GetSetCompressed_ZHandler")]
		public abstract void SetCompressed (bool p0);

		static Delegate cb_setCompressed_Z;
#pragma warning disable 0169
		static Delegate GetSetCompressed_ZHandler ()
		{
			if (cb_setCompressed_Z == null)
				cb_setCompressed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCompressed_Z);
			return cb_setCompressed_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already marshalled as bool and goes straight to the override.
		/// </summary>
		static void n_SetCompressed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Here.Sdk.Analytics.Internal.HttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.HttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCompressed (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClient']/method[@name='setHeaders' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
		[Register ("setHeaders", "(Ljava/util/HashMap;)V", "GetSetHeaders_Ljava_util_HashMap_Handler")]
		public abstract void SetHeaders (global::System.Collections.Generic.IDictionary<string, string> p0);

		static Delegate cb_setHeaders_Ljava_util_HashMap_;
#pragma warning disable 0169
		static Delegate GetSetHeaders_Ljava_util_HashMap_Handler ()
		{
			if (cb_setHeaders_Ljava_util_HashMap_ == null)
				cb_setHeaders_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHeaders_Ljava_util_HashMap_);
			return cb_setHeaders_Ljava_util_HashMap_;
		}

		static void n_SetHeaders_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Here.Sdk.Analytics.Internal.HttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.HttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java HashMap is wrapped as an IDictionary<string, string> for the override,
			// again without taking ownership of the caller's reference.
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetHeaders (p0);
		}
#pragma warning restore 0169

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID in this class and in HttpClientInvoker is resolved against this class
		/// handle, which FindClass looks up once and then returns from java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/here/sdk/analytics/internal/HttpClient", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HttpClient); }
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClient']/constructor[@name='HttpClient' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public HttpClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally zero here; a non-zero handle
			// means a Java object is already attached and a second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an object of its own generated Java class so Java calls
				// on it reach the subclass overrides; it is created from GetType() with the ()V
				// signature.
				if (GetType () != typeof (HttpClient)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split in two so the handle is attached to this managed object
					// before the Java constructor runs, letting callbacks made during construction
					// find their peer.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Path for an exact HttpClient: resolve the Java constructor once, then allocate
				// and initialise the object with the same two steps.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this object takes over releasing
		/// it.
		/// </summary>
		protected HttpClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// Wraps a Java HttpClient that reached managed code without a managed subclass behind it; each
	/// override forwards to the Java object's own method through JNI.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/analytics/internal/HttpClient", DoNotGenerateAcw=true)]
	internal class HttpClientInvoker : HttpClient {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClient']/method[@name='get' and count(parameter)=0]"
		static IntPtr id_get;
		[Register ("get", "()Z", "GetGetHandler")]
		public override unsafe bool Get ()
		{
			// Resolved against HttpClient's class_ref, and CallBooleanMethod dispatches virtually,
			// so the Java subclass behind Handle supplies the implementation.
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Z");
			try {
				return JNIEnv.CallBooleanMethod  (Handle, id_get);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClient']/method[@name='isPending' and count(parameter)=0]"
		static IntPtr id_isPending;
		public override bool IsPending {
			[Register ("isPending", "()Z", "GetIsPendingHandler")]
			get {
				if (id_isPending == IntPtr.Zero)
					id_isPending = JNIEnv.GetMethodID (class_ref, "isPending", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_isPending);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClient']/method[@name='postString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static IntPtr id_postString_Ljava_lang_String_;
		[Register ("postString", "(Ljava/lang/String;)Z", "GetPostString_Ljava_lang_String_Handler")]
		public override unsafe bool PostString (string p0)
		{
			if (id_postString_Ljava_lang_String_ == IntPtr.Zero)
				id_postString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "postString", "(Ljava/lang/String;)Z");
			// The argument becomes a Java string local reference that the finally block always
			// deletes, even when the Java method throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __rm = JNIEnv.CallBooleanMethod  (Handle, id_postString_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClient']/method[@name='setCompressed' and count(parameter)=1 and parameter[1][@type='boolean']]"
		static IntPtr id_setCompressed_Z;
		[Register ("setCompressed", "(Z)V", "GetSetCompressed_ZHandler")]
		public override unsafe void SetCompressed (bool p0)
		{
			if (id_setCompressed_Z == IntPtr.Zero)
				id_setCompressed_Z = JNIEnv.GetMethodID (class_ref, "setCompressed", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The bool goes straight into the JValue slot; no reference is created, so nothing
				// needs deleting afterwards.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_setCompressed_Z, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='HttpClient']/method[@name='setHeaders' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
		static IntPtr id_setHeaders_Ljava_util_HashMap_;
		[Register ("setHeaders", "(Ljava/util/HashMap;)V", "GetSetHeaders_Ljava_util_HashMap_Handler")]
		public override unsafe void SetHeaders (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_setHeaders_Ljava_util_HashMap_ == IntPtr.Zero)
				id_setHeaders_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "setHeaders", "(Ljava/util/HashMap;)V");
			// ToLocalJniHandle yields a local reference to a Java map for the dictionary, passed
			// as the single argument.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_setHeaders_Ljava_util_HashMap_, __args);
			} finally {
				// Deleting the local reference keeps the local reference table from growing across
				// repeated calls.
				JNIEnv.DeleteLocalRef (native_p0);
				// KeepAlive holds p0 reachable until the Java call has returned, so a Java-backed
				// dictionary cannot be collected while its handle is still in use.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Called by the runtime to wrap a Java HttpClient reference.
		/// </summary>
		public HttpClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		protected override Type ThresholdType {
			get { return typeof (HttpClientInvoker); }
		}

	}
}
