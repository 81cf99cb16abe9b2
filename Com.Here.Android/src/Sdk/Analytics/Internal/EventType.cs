/*
 * Exposes a Java enum with five constants, IDENTIFY, PAGE, SCREEN, SDK and TRACK, to managed code.
 * Each constant property reads its Java static field through JNI on every access and wraps the
 * result, while ValueOf and Values call the enum's static valueOf and values methods. All members
 * go through class_ref, which loads the Java class and keeps its handle in java_class_handle, then
 * resolve their field or method ID once and store it in the static fields at the end of the class.
 * Instances come only from Java references passed to the internal constructor.
 */
using System;

using Android.Runtime;

namespace Com.Here.Sdk.Analytics.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='EventType']"
	[global::Android.Runtime.Register ("com/here/sdk/analytics/internal/EventType", DoNotGenerateAcw=true)]
	public sealed class EventType : global::Java.Lang.Enum {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='EventType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/analytics/internal/EventType;", "")]
		public static unsafe global::Com.Here.Sdk.Analytics.Internal.EventType ValueOf (string p0)
		{
			// GetStaticMethodID is used because valueOf is static; the ID is kept after the first
			// lookup.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/here/sdk/analytics/internal/EventType;");
			// The managed name becomes a new Java string local reference, which the finally block
			// deletes whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A one-element argument array on the stack carries the string reference to the
				// JNI call without a heap allocation.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's enum valueOf matches the name exactly, so "TRACK" yields the same Java
				// constant that Track reads, while a name matching no constant makes Java throw
				// IllegalArgumentException.
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.EventType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='EventType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/here/sdk/analytics/internal/EventType;", "")]
		public static unsafe global::Com.Here.Sdk.Analytics.Internal.EventType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/here/sdk/analytics/internal/EventType;");
			try {
				// values() returns a fresh Java array on each call; GetArray converts it into an
				// EventType[] of the given element type and takes over the array's local
				// reference.
				return (global::Com.Here.Sdk.Analytics.Internal.EventType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Analytics.Internal.EventType));
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='EventType']/field[@name='IDENTIFY']"
		[Register ("IDENTIFY")]
		public static global::Com.Here.Sdk.Analytics.Internal.EventType Identify {
			get {
				// Field IDs are resolved once, like method IDs, with the enum's own type as the
				// field signature.
				if (IDENTIFY_jfieldId == IntPtr.Zero)
					IDENTIFY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IDENTIFY", "Lcom/here/sdk/analytics/internal/EventType;");
				// The static field is read on every access, so reading the property in a hot loop
				// crosses JNI each time.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IDENTIFY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.EventType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='EventType']/field[@name='PAGE']"
		[Register ("PAGE")]
		public static global::Com.Here.Sdk.Analytics.Internal.EventType Page {
			get {
				if (PAGE_jfieldId == IntPtr.Zero)
					PAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAGE", "Lcom/here/sdk/analytics/internal/EventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAGE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.EventType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='EventType']/field[@name='SCREEN']"
		[Register ("SCREEN")]
		public static global::Com.Here.Sdk.Analytics.Internal.EventType Screen {
			get {
				if (SCREEN_jfieldId == IntPtr.Zero)
					SCREEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCREEN", "Lcom/here/sdk/analytics/internal/EventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCREEN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.EventType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='EventType']/field[@name='SDK']"
		[Register ("SDK")]
		public static global::Com.Here.Sdk.Analytics.Internal.EventType Sdk {
			get {
				if (SDK_jfieldId == IntPtr.Zero)
					SDK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK", "Lcom/here/sdk/analytics/internal/EventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SDK_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.EventType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='EventType']/field[@name='TRACK']"
		[Register ("TRACK")]
		public static global::Com.Here.Sdk.Analytics.Internal.EventType Track {
			get {
				if (TRACK_jfieldId == IntPtr.Zero)
					TRACK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRACK", "Lcom/here/sdk/analytics/internal/EventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TRACK_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.EventType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// FindClass fills this on first use; later class_ref reads return the stored handle
		/// without another lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/here/sdk/analytics/internal/EventType", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this enum's Java class and managed type to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EventType); }
		}

		/// <summary>
		/// Each of these stays zero until its member first runs and then keeps the resolved JNI ID.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		static IntPtr IDENTIFY_jfieldId;
		static IntPtr PAGE_jfieldId;
		static IntPtr SCREEN_jfieldId;
		static IntPtr SDK_jfieldId;
		static IntPtr TRACK_jfieldId;

		/// <summary>
		/// Internal, so no new constants can be made from managed code; the runtime uses it to wrap
		/// the Java constant objects it receives.
		/// </summary>
		internal EventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
