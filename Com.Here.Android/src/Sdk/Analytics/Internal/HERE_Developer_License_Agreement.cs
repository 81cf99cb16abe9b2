/*
 * Bridges three Java types from an analytics package into .NET through JNI: a listener that .NET
 * code calls into Java, an abstract key-value store that works in both directions, and an
 * enumeration of location reporting modes. Calls from .NET go through invoker classes, which look
 * up a JNI method ID and cache it in a static field. They then turn string arguments into JNI
 * local references, call the Java method on the wrapped handle, and delete those references in a
 * finally block. Calls from Java into a .NET subclass of KeyValueStorage enter through static n_
 * methods, which the runtime finds by the handler names in each Register attribute; these wrap the
 * raw handles, convert strings and forward to the abstract members. Cached IDs and class handles
 * are static, so every instance shares them, and each is looked up on first use and reused
 * afterwards.
 */
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Analytics.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.analytics.internal']/interface[@name='HttpClientListener']"
	[global::Android.Runtime.Register ("com/here/sdk/analytics/internal/HttpClientListener", DoNotGenerateAcw=true)]
	internal class HttpClientListenerInvoker : global::Com.Here.Sdk.Analytics.Internal.HttpClientListener {
		/// <summary>
		/// JNI method ID for httpClientDidCompleteRequest(String), cached on the first call;
		/// IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_httpClientDidCompleteRequest_Ljava_lang_String_;
		/// <summary>
		/// Same lazy cache for the failure callback, which takes no arguments.
		/// </summary>
		static IntPtr id_httpClientDidFailWithError;


		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the JNI reference in handle or leaves it with the caller.
		/// </summary>
		public HttpClientListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}


		/// <summary>
		/// Reports the invoker itself as the managed type of the wrapped object, rather than the
		/// interface it implements.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (HttpClientListenerInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/interface[@name='HttpClientListener']/method[@name='httpClientDidCompleteRequest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("httpClientDidCompleteRequest", "(Ljava/lang/String;)V", "GetHttpClientDidCompleteRequest_Ljava_lang_String_Handler")]
		public override unsafe void HttpClientDidCompleteRequest (string? p0)
		{
			// The lookup uses the exact name and the signature (Ljava/lang/String;)V, so it fails
			// if either one differs from the Java class instead of binding some other method.
			if (id_httpClientDidCompleteRequest_Ljava_lang_String_ == IntPtr.Zero)
				id_httpClientDidCompleteRequest_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "httpClientDidCompleteRequest", "(Ljava/lang/String;)V");
			// Creates a JNI local reference to a Java copy of the string; local references count
			// against a limited per-thread table, so the finally block below deletes this one.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue per Java parameter, placed on the stack so the argument list needs no
				// heap allocation or pinning.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// CallVoidMethod dispatches virtually, so an override of
				// httpClientDidCompleteRequest in the object's Java class is the code that runs.
				JNIEnv.CallVoidMethod  (Handle, id_httpClientDidCompleteRequest_Ljava_lang_String_, __args);
			} finally {
				// Runs even when the Java call throws, so the string reference is released on
				// every path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/interface[@name='HttpClientListener']/method[@name='httpClientDidFailWithError' and count(parameter)=0]"
		[global::Android.Runtime.Register ("httpClientDidFailWithError", "()V", "GetHttpClientDidFailWithErrorHandler")]
		public override void HttpClientDidFailWithError ()
		{
			// With no arguments there is no JValue array and no local reference to clean up; only
			// the method ID is cached.
			if (id_httpClientDidFailWithError == IntPtr.Zero)
				id_httpClientDidFailWithError = JNIEnv.GetMethodID (class_ref, "httpClientDidFailWithError", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_httpClientDidFailWithError);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='KeyValueStorage']"
	[global::Android.Runtime.Register ("com/here/sdk/analytics/internal/KeyValueStorage", DoNotGenerateAcw=true)]
	public abstract class KeyValueStorage : global::Java.Lang.Object {
		/// <summary>
		/// Global reference to the Java class, filled by FindClass on first use and shared by every
		/// member of KeyValueStorage and KeyValueStorageInvoker that reads class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass resolve the class name only while the
				// field is zero and store the handle for later reads.
				return JNIEnv.FindClass ("com/here/sdk/analytics/internal/KeyValueStorage", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (KeyValueStorage); }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists, such as one handed over from Java;
		/// no new Java instance is created.
		/// </summary>
		protected KeyValueStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, used by the last branch of the
		/// constructor below.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='KeyValueStorage']/constructor[@name='KeyValueStorage' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public KeyValueStorage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, as when Java created it and
			// the runtime is building its managed peer, so a second Java instance must not be
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// For a .NET subclass, the Java instance is made from the Java class registered for
			// that subclass, so that Java calls on it reach the subclass's overrides through the
			// n_ callbacks below.
			if (GetType () != typeof (KeyValueStorage)) {
				// StartCreateInstance allocates the Java object and SetHandle takes over its local
				// reference before the Java constructor runs in the next step, so the handle is
				// already set during construction.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='KeyValueStorage']/method[@name='existsForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static Delegate? cb_existsForKey_Ljava_lang_String_;

		/// <summary>
		/// Returns the delegate that the runtime registers as the native implementation of
		/// existsForKey; this method's name is the third argument of the Register attribute on
		/// ExistsForKey.
		/// </summary>
		static Delegate? GetExistsForKey_Ljava_lang_String_Handler ()
		{
			// Built once and kept in a static field, so the same delegate is reused on every
			// request and stays reachable while Java can call it.
			if (cb_existsForKey_Ljava_lang_String_ == null)
				cb_existsForKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ExistsForKey_Ljava_lang_String_);
			return cb_existsForKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the JNI environment, native__this the Java object the
		/// call was made on, and native_p0 the key string.
		/// </summary>
		static bool n_ExistsForKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds or creates the managed peer of the Java object; DoNotTransfer because the
			// reference belongs to the calling Java frame and must not be freed here.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.KeyValueStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string without taking ownership of the Java
			// reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually to the .NET subclass's ExistsForKey; the bool goes back to Java
			// as the boolean result that Z stands for in the signature.
			bool __ret = __this.ExistsForKey (p0);
			return __ret;
		}

		/// <summary>
		/// Z is the Java boolean return type; subclasses implement this member and Java callers
		/// reach it through n_ExistsForKey_Ljava_lang_String_.
		/// </summary>
		[Register ("existsForKey", "(Ljava/lang/String;)Z", "GetExistsForKey_Ljava_lang_String_Handler")]
		public abstract bool ExistsForKey (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='KeyValueStorage']/method[@name='getIntByKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static Delegate? cb_getIntByKey_Ljava_lang_String_;

		/// <summary>
		/// Same cached-delegate pattern as the existsForKey handler, here for getIntByKey with a
		/// long result.
		/// </summary>
		static Delegate? GetGetIntByKey_Ljava_lang_String_Handler ()
		{
			if (cb_getIntByKey_Ljava_lang_String_ == null)
				cb_getIntByKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_GetIntByKey_Ljava_lang_String_);
			return cb_getIntByKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns long because the Java method returns a 64-bit long (J in the signature),
		/// whatever the Int in its name suggests.
		/// </summary>
		static long n_GetIntByKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.KeyValueStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.GetIntByKey (p0);
			return __ret;
		}

		/// <summary>
		/// J marks a Java long return, so implementations hand back a 64-bit value.
		/// </summary>
		[Register ("getIntByKey", "(Ljava/lang/String;)J", "GetGetIntByKey_Ljava_lang_String_Handler")]
		public abstract long GetIntByKey (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='KeyValueStorage']/method[@name='getRealByKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static Delegate? cb_getRealByKey_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for getRealByKey, whose native signature ends in a double result.
		/// </summary>
		static Delegate? GetGetRealByKey_Ljava_lang_String_Handler ()
		{
			if (cb_getRealByKey_Ljava_lang_String_ == null)
				cb_getRealByKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double>) n_GetRealByKey_Ljava_lang_String_);
			return cb_getRealByKey_Ljava_lang_String_;
		}

		/// <summary>
		/// The double from the override crosses to Java as a primitive, so no reference needs
		/// managing for the result.
		/// </summary>
		static double n_GetRealByKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.KeyValueStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.GetRealByKey (p0);
			return __ret;
		}

		/// <summary>
		/// D marks a Java double return.
		/// </summary>
		[Register ("getRealByKey", "(Ljava/lang/String;)D", "GetGetRealByKey_Ljava_lang_String_Handler")]
		public abstract double GetRealByKey (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='KeyValueStorage']/method[@name='getStringByKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static Delegate? cb_getStringByKey_Ljava_lang_String_;

		/// <summary>
		/// The delegate returns IntPtr because the Java result is an object reference, not a
		/// primitive.
		/// </summary>
		static Delegate? GetGetStringByKey_Ljava_lang_String_Handler ()
		{
			if (cb_getStringByKey_Ljava_lang_String_ == null)
				cb_getStringByKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetStringByKey_Ljava_lang_String_);
			return cb_getStringByKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns a raw JNI reference rather than a managed object, since Java expects a reference
		/// for the OptionalString result.
		/// </summary>
		static IntPtr n_GetStringByKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.KeyValueStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the result's Java object; Java
			// releases it when the native call returns, so nothing here deletes it.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetStringByKey (p0));
			return __ret;
		}

		/// <summary>
		/// The result type is the Java OptionalString class named in the signature, not
		/// java.lang.String.
		/// </summary>
		[Register ("getStringByKey", "(Ljava/lang/String;)Lcom/here/sdk/analytics/internal/OptionalString;", "GetGetStringByKey_Ljava_lang_String_Handler")]
		public abstract global::Com.Here.Sdk.Analytics.Internal.OptionalString GetStringByKey (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='KeyValueStorage']/method[@name='putIntWithKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		static Delegate? cb_putIntWithKey_Ljava_lang_String_J;

		/// <summary>
		/// Cached delegate for putIntWithKey; Action because the Java method returns void.
		/// </summary>
		static Delegate? GetPutIntWithKey_Ljava_lang_String_JHandler ()
		{
			if (cb_putIntWithKey_Ljava_lang_String_J == null)
				cb_putIntWithKey_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_PutIntWithKey_Ljava_lang_String_J);
			return cb_putIntWithKey_Ljava_lang_String_J;
		}

		/// <summary>
		/// p1 arrives as a plain long; primitives need no conversion or cleanup, only the key
		/// string does.
		/// </summary>
		static void n_PutIntWithKey_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.KeyValueStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PutIntWithKey (p0, p1);
		}

		/// <summary>
		/// Signature (Ljava/lang/String;J)V: a key string, a 64-bit long value, and no result.
		/// </summary>
		[Register ("putIntWithKey", "(Ljava/lang/String;J)V", "GetPutIntWithKey_Ljava_lang_String_JHandler")]
		public abstract void PutIntWithKey (string? p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='KeyValueStorage']/method[@name='putRealWithKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		static Delegate? cb_putRealWithKey_Ljava_lang_String_D;

		/// <summary>
		/// Cached delegate for putRealWithKey, taking the double value directly.
		/// </summary>
		static Delegate? GetPutRealWithKey_Ljava_lang_String_DHandler ()
		{
			if (cb_putRealWithKey_Ljava_lang_String_D == null)
				cb_putRealWithKey_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, double>) n_PutRealWithKey_Ljava_lang_String_D);
			return cb_putRealWithKey_Ljava_lang_String_D;
		}

		/// <summary>
		/// As with putIntWithKey, only the key needs converting; the double is passed through as
		/// is.
		/// </summary>
		static void n_PutRealWithKey_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.KeyValueStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PutRealWithKey (p0, p1);
		}

		/// <summary>
		/// D here is the type of the second parameter, a Java double.
		/// </summary>
		[Register ("putRealWithKey", "(Ljava/lang/String;D)V", "GetPutRealWithKey_Ljava_lang_String_DHandler")]
		public abstract void PutRealWithKey (string? p0, double p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='KeyValueStorage']/method[@name='putStringWithKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		static Delegate? cb_putStringWithKey_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// The delegate takes two IntPtr arguments after this, one for each Java string.
		/// </summary>
		static Delegate? GetPutStringWithKey_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_putStringWithKey_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_putStringWithKey_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PutStringWithKey_Ljava_lang_String_Ljava_lang_String_);
			return cb_putStringWithKey_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both the key and the value arrive as JNI references to Java strings.
		/// </summary>
		static void n_PutStringWithKey_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.KeyValueStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both strings are copied with DoNotTransfer, so neither Java reference is freed here.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PutStringWithKey (p0, p1);
		}

		/// <summary>
		/// Signature with two Java strings and a void result; both parameters may be null on the
		/// .NET side.
		/// </summary>
		[Register ("putStringWithKey", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPutStringWithKey_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract void PutStringWithKey (string? p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='KeyValueStorage']/method[@name='removeByKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static Delegate? cb_removeByKey_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for removeByKey, the last of the eight callbacks this class registers.
		/// </summary>
		static Delegate? GetRemoveByKey_Ljava_lang_String_Handler ()
		{
			if (cb_removeByKey_Ljava_lang_String_ == null)
				cb_removeByKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveByKey_Ljava_lang_String_);
			return cb_removeByKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards the key to the subclass's RemoveByKey; there is no result to send back.
		/// </summary>
		static void n_RemoveByKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.KeyValueStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveByKey (p0);
		}

		/// <summary>
		/// Signature (Ljava/lang/String;)V: one key string, no result.
		/// </summary>
		[Register ("removeByKey", "(Ljava/lang/String;)V", "GetRemoveByKey_Ljava_lang_String_Handler")]
		public abstract void RemoveByKey (string? p0);

	} // class KeyValueStorage

	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='KeyValueStorage']"
	[global::Android.Runtime.Register ("com/here/sdk/analytics/internal/KeyValueStorage", DoNotGenerateAcw=true)]
	internal class KeyValueStorageInvoker : global::Com.Here.Sdk.Analytics.Internal.KeyValueStorage {
		/// <summary>
		/// Method IDs for the Java side of each abstract member, each cached on first use by the
		/// matching override below.
		/// </summary>
		static IntPtr id_existsForKey_Ljava_lang_String_;
		static IntPtr id_getIntByKey_Ljava_lang_String_;
		static IntPtr id_getRealByKey_Ljava_lang_String_;
		static IntPtr id_getStringByKey_Ljava_lang_String_;
		static IntPtr id_putIntWithKey_Ljava_lang_String_J;
		static IntPtr id_putRealWithKey_Ljava_lang_String_D;
		static IntPtr id_putStringWithKey_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_removeByKey_Ljava_lang_String_;


		/// <summary>
		/// Wraps a Java KeyValueStorage object that has no .NET subclass behind it, so every
		/// override below forwards the call to Java.
		/// </summary>
		public KeyValueStorageInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}


		/// <summary>
		/// Reports the invoker as the managed type rather than the abstract base.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (KeyValueStorageInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='KeyValueStorage']/method[@name='existsForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("existsForKey", "(Ljava/lang/String;)Z", "GetExistsForKey_Ljava_lang_String_Handler")]
		public override unsafe bool ExistsForKey (string? p0)
		{
			// The ID is looked up on class_ref from KeyValueStorage, which is the same Java class
			// this invoker is registered for.
			if (id_existsForKey_Ljava_lang_String_ == IntPtr.Zero)
				id_existsForKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "existsForKey", "(Ljava/lang/String;)Z");
			// The key becomes a local reference, which the finally block deletes whatever the
			// outcome of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// CallBooleanMethod pairs with the Z return in the signature; each Call method
				// must match the Java return type of the ID it is given.
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_existsForKey_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='KeyValueStorage']/method[@name='getIntByKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getIntByKey", "(Ljava/lang/String;)J", "GetGetIntByKey_Ljava_lang_String_Handler")]
		public override unsafe long GetIntByKey (string? p0)
		{
			// Lazy lookup of getIntByKey with the J return.
			if (id_getIntByKey_Ljava_lang_String_ == IntPtr.Zero)
				id_getIntByKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getIntByKey", "(Ljava/lang/String;)J");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// CallLongMethod pairs with the J return, giving a 64-bit value.
				long __ret = JNIEnv.CallLongMethod (Handle, id_getIntByKey_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='KeyValueStorage']/method[@name='getRealByKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getRealByKey", "(Ljava/lang/String;)D", "GetGetRealByKey_Ljava_lang_String_Handler")]
		public override unsafe double GetRealByKey (string? p0)
		{
			// Lazy lookup of getRealByKey with the D return.
			if (id_getRealByKey_Ljava_lang_String_ == IntPtr.Zero)
				id_getRealByKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getRealByKey", "(Ljava/lang/String;)D");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// CallDoubleMethod pairs with the D return.
				double __ret = JNIEnv.CallDoubleMethod (Handle, id_getRealByKey_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='KeyValueStorage']/method[@name='getStringByKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getStringByKey", "(Ljava/lang/String;)Lcom/here/sdk/analytics/internal/OptionalString;", "GetGetStringByKey_Ljava_lang_String_Handler")]
		public override unsafe global::Com.Here.Sdk.Analytics.Internal.OptionalString GetStringByKey (string? p0)
		{
			// Lazy lookup of getStringByKey, whose signature returns an OptionalString object.
			if (id_getStringByKey_Ljava_lang_String_ == IntPtr.Zero)
				id_getStringByKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getStringByKey", "(Ljava/lang/String;)Lcom/here/sdk/analytics/internal/OptionalString;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// CallObjectMethod returns a local reference to the OptionalString;
				// TransferLocalRef hands it to the wrapper, which frees it, so only the key
				// appears in the finally block.
				global::Com.Here.Sdk.Analytics.Internal.OptionalString __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.OptionalString> (JNIEnv.CallObjectMethod (Handle, id_getStringByKey_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='KeyValueStorage']/method[@name='putIntWithKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("putIntWithKey", "(Ljava/lang/String;J)V", "GetPutIntWithKey_Ljava_lang_String_JHandler")]
		public override unsafe void PutIntWithKey (string? p0, long p1)
		{
			// Lazy lookup of putIntWithKey.
			if (id_putIntWithKey_Ljava_lang_String_J == IntPtr.Zero)
				id_putIntWithKey_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "putIntWithKey", "(Ljava/lang/String;J)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots, the key reference and the long value, in the order that
				// (Ljava/lang/String;J) lists them.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The long goes straight into the JValue; no Java object is created for it.
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_putIntWithKey_Ljava_lang_String_J, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='KeyValueStorage']/method[@name='putRealWithKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("putRealWithKey", "(Ljava/lang/String;D)V", "GetPutRealWithKey_Ljava_lang_String_DHandler")]
		public override unsafe void PutRealWithKey (string? p0, double p1)
		{
			// Lazy lookup of putRealWithKey.
			if (id_putRealWithKey_Ljava_lang_String_D == IntPtr.Zero)
				id_putRealWithKey_Ljava_lang_String_D = JNIEnv.GetMethodID (class_ref, "putRealWithKey", "(Ljava/lang/String;D)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The double goes straight into the JValue, like the long in PutIntWithKey.
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_putRealWithKey_Ljava_lang_String_D, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='KeyValueStorage']/method[@name='putStringWithKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("putStringWithKey", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPutStringWithKey_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe void PutStringWithKey (string? p0, string? p1)
		{
			// Lazy lookup of putStringWithKey with two string parameters.
			if (id_putStringWithKey_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_putStringWithKey_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "putStringWithKey", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The value string gets its own local reference, so two references are live during the
			// call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The key comes first and the value second, matching the order of the two strings
				// in the signature.
				JNIEnv.CallVoidMethod  (Handle, id_putStringWithKey_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Both local references are deleted here, on success and on a Java exception
				// alike.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='KeyValueStorage']/method[@name='removeByKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("removeByKey", "(Ljava/lang/String;)V", "GetRemoveByKey_Ljava_lang_String_Handler")]
		public override unsafe void RemoveByKey (string? p0)
		{
			// Lazy lookup of removeByKey.
			if (id_removeByKey_Ljava_lang_String_ == IntPtr.Zero)
				id_removeByKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeByKey", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Void call with the key as its only argument.
				JNIEnv.CallVoidMethod  (Handle, id_removeByKey_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}

	// Metadata.xml XPath enum reference: path="/api/package[@name='com.here.sdk.analytics.internal']/enum[@name='LocationReportingType']"
	[global::Android.Runtime.Register ("com/here/sdk/analytics/internal/LocationReportingType", DoNotGenerateAcw=true)]
	public sealed class LocationReportingType : global::Java.Lang.Enum {


		/// <summary>
		/// Cached ID of the static AUTO field of the Java enum; it stays zero until Auto is first
		/// read.
		/// </summary>
		static IntPtr AUTO_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/enum[@name='LocationReportingType']/field[@name='AUTO']"
		[Register ("AUTO")]
		public static global::Com.Here.Sdk.Analytics.Internal.LocationReportingType Auto {
			get {
				// The field ID is looked up with the enum's own type as the field signature.
				if (AUTO_jfieldId == IntPtr.Zero)
					AUTO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUTO", "Lcom/here/sdk/analytics/internal/LocationReportingType;");
				// Reads the static field on every access rather than caching the value, so each
				// read goes to Java.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AUTO_jfieldId);
				// TransferLocalRef lets the wrapper take over and free the local reference
				// returned by GetStaticObjectField.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.LocationReportingType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID of the static DISABLED field, looked up on the first read of Disabled.
		/// </summary>
		static IntPtr DISABLED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/enum[@name='LocationReportingType']/field[@name='DISABLED']"
		[Register ("DISABLED")]
		public static global::Com.Here.Sdk.Analytics.Internal.LocationReportingType Disabled {
			get {
				// Same lazy lookup as Auto, using the DISABLED field name.
				if (DISABLED_jfieldId == IntPtr.Zero)
					DISABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISABLED", "Lcom/here/sdk/analytics/internal/LocationReportingType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DISABLED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.LocationReportingType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID of the static MANUAL field, looked up on the first read of Manual.
		/// </summary>
		static IntPtr MANUAL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/enum[@name='LocationReportingType']/field[@name='MANUAL']"
		[Register ("MANUAL")]
		public static global::Com.Here.Sdk.Analytics.Internal.LocationReportingType Manual {
			get {
				// Same lazy lookup as Auto, using the MANUAL field name.
				if (MANUAL_jfieldId == IntPtr.Zero)
					MANUAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MANUAL", "Lcom/here/sdk/analytics/internal/LocationReportingType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MANUAL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.LocationReportingType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Global reference to the Java enum class, shared by the three constant properties,
		/// ValueOf and Values.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/here/sdk/analytics/internal/LocationReportingType", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class whose static fields and methods this wrapper reads.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LocationReportingType); }
		}

		/// <summary>
		/// Internal, so .NET code gets instances only from the Java constants, ValueOf or Values
		/// rather than by constructing them.
		/// </summary>
		internal LocationReportingType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the static valueOf method.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/enum[@name='LocationReportingType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/analytics/internal/LocationReportingType;", "")]
		public static unsafe global::Com.Here.Sdk.Analytics.Internal.LocationReportingType ValueOf (string? p0)
		{
			// GetStaticMethodID rather than GetMethodID, because valueOf is static on the enum
			// class.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/here/sdk/analytics/internal/LocationReportingType;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's Enum.valueOf matches the constant name exactly, so "AUTO" yields the same
				// Java constant as Auto, while "auto" makes Java throw IllegalArgumentException.
				var __retVal = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.LocationReportingType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __retVal;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID of the static values method.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/enum[@name='LocationReportingType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/here/sdk/analytics/internal/LocationReportingType;", "")]
		public static global::Com.Here.Sdk.Analytics.Internal.LocationReportingType[] Values ()
		{
			// The signature returns an array of the enum type, marked by the leading [.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/here/sdk/analytics/internal/LocationReportingType;");
			// Converts the Java array of constants into a new .NET array of wrappers in the order
			// Java's values() gives, which is declaration order; TransferLocalRef frees the Java
			// array's local reference afterwards.
			return (global::Com.Here.Sdk.Analytics.Internal.LocationReportingType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Analytics.Internal.LocationReportingType));
		}
	}

}
