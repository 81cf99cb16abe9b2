/*
 * Exposes the Java class com/here/android/mpa/search/SupplierLink's getName and getUrl as the
 * read-only managed properties Name and Url. Each getter caches its JNI method ID on first use. It
 * calls Java virtually for an exact SupplierLink or non-virtually through ThresholdClass for a
 * subclass. It then turns the returned local string reference into a managed string, taking
 * ownership of that reference. The n_ callbacks serve the opposite direction, letting Java read an
 * overridden Name or Url as a new Java string.
 */
using Android.Runtime;
using System;
using System.Text;

namespace Com.Here.Android.Mpa.Search {
	[global::Android.Runtime.Register ("com/here/android/mpa/search/SupplierLink", DoNotGenerateAcw=true)]
	public class SupplierLink : global::Com.Here.Android.Mpa.Search.Link {
		/// <summary>
		/// Holds the Java class reference for SupplierLink, resolved lazily through class_ref; it
		/// hides the one inherited from Link.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/here/android/mpa/search/SupplierLink", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SupplierLink); }
		}

		protected SupplierLink (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides Name; the managed value is returned
		/// to the caller as a new Java string.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			SupplierLink __this = global::Java.Lang.Object.GetObject<SupplierLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static IntPtr id_getName;
		public virtual unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='SupplierLink']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");

				try {
					// GetString with TransferLocalRef takes over the local reference returned by
					// the call, so no separate release is needed here.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getUrl;
#pragma warning disable 0169
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrl);
			return cb_getUrl;
		}

		/// <summary>
		/// Mirrors n_GetName for Url, converting the managed value into a new Java string.
		/// </summary>
		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			SupplierLink __this = global::Java.Lang.Object.GetObject<SupplierLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Url);
		}
#pragma warning restore 0169

		static IntPtr id_getUrl;
		public virtual unsafe string Url {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.android.mpa.search']/class[@name='SupplierLink']/method[@name='getUrl' and count(parameter)=0]"
			[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
				if (id_getUrl == IntPtr.Zero)
					id_getUrl = JNIEnv.GetMethodID (class_ref, "getUrl", "()Ljava/lang/String;");

				try {
					// Same dispatch rule as Name: the cached ID for an exact SupplierLink, and a
					// fresh non-virtual lookup on ThresholdClass for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUrl), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
