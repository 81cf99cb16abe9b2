/*
 * Wraps a Java event-storage settings object that holds two int values. A public constructor
 * creates a new Java instance, and getters read the values back. Construction allocates the Java
 * object, binds this wrapper to it, and only then runs the Java (II)V constructor. The getters
 * find and cache their method IDs on first use through class_ref, then call into the instance. The
 * two constants carry the Java field names in their Register attributes, but they are compile-time
 * values built into callers.
 */
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Analytics.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsEventStorageConfiguration']"
	[global::Android.Runtime.Register ("com/here/sdk/analytics/internal/AnalyticsEventStorageConfiguration", DoNotGenerateAcw=true)]
	public sealed class AnalyticsEventStorageConfiguration : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsEventStorageConfiguration']/field[@name='DEFAULT_EVENTS_TO_STORE']"
		[global::Android.Runtime.Register ("DEFAULT_EVENTS_TO_STORE")]
		public const int DefaultEventsToStore = (int) 5000;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsEventStorageConfiguration']/field[@name='DEFAULT_EVENTS_TO_TRUNCATE_WHEN_STORAGE_FULL']"
		[global::Android.Runtime.Register ("DEFAULT_EVENTS_TO_TRUNCATE_WHEN_STORAGE_FULL")]
		public const int DefaultEventsToTruncateWhenStorageFull = (int) 50;

		/// <summary>
		/// Java class handle cached by JNIEnv.FindClass on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/here/sdk/analytics/internal/AnalyticsEventStorageConfiguration", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class and managed type this wrapper binds, matching the Register
		/// attribute on the class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AnalyticsEventStorageConfiguration); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, such as one returned from another getter.
		/// The transfer argument says whether the wrapper owns that reference.
		/// </summary>
		internal AnalyticsEventStorageConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java (II)V constructor, looked up on the first construction.
		/// </summary>
		static IntPtr id_ctor_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsEventStorageConfiguration']/constructor[@name='AnalyticsEventStorageConfiguration' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe AnalyticsEventStorageConfiguration (int p0, int p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer may already be attached when the base constructor returns, for instance
			// when Java created the object and is activating this wrapper. In that case no second
			// Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The two ints are packed into a stack-allocated JValue array in declaration
				// order. A call with (5000, 50) passes 5000 as the first int of (II)V and 50 as
				// the second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (((object) this).GetType () != typeof (AnalyticsEventStorageConfiguration)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(II)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
					return;
				}

				if (id_ctor_II == IntPtr.Zero)
					id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
				// StartCreateInstance only allocates the Java object. SetHandle binds this wrapper
				// to it before FinishCreateInstance runs the constructor, so the managed peer
				// already exists while the Java constructor body executes.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
			} finally {
			}
		}

		static IntPtr id_getEventsToStore;
		public unsafe int EventsToStore {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsEventStorageConfiguration']/method[@name='getEventsToStore' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEventsToStore", "()I", "GetGetEventsToStoreHandler")]
			get {
				if (id_getEventsToStore == IntPtr.Zero)
					id_getEventsToStore = JNIEnv.GetMethodID (class_ref, "getEventsToStore", "()I");
				try {
					// Read from the Java object. It equals DefaultEventsToStore (5000) only if the
					// Java side holds that value, because nothing here falls back to the constant.
					return JNIEnv.CallIntMethod (Handle, id_getEventsToStore);
				} finally {
				}
			}
		}

		static IntPtr id_getEventsToTruncateWhenStorageFull;
		public unsafe int EventsToTruncateWhenStorageFull {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsEventStorageConfiguration']/method[@name='getEventsToTruncateWhenStorageFull' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEventsToTruncateWhenStorageFull", "()I", "GetGetEventsToTruncateWhenStorageFullHandler")]
			get {
				if (id_getEventsToTruncateWhenStorageFull == IntPtr.Zero)
					id_getEventsToTruncateWhenStorageFull = JNIEnv.GetMethodID (class_ref, "getEventsToTruncateWhenStorageFull", "()I");
				try {
					// Read the same way as EventsToStore. There is no check that this value is
					// smaller than EventsToStore or positive.
					return JNIEnv.CallIntMethod (Handle, id_getEventsToTruncateWhenStorageFull);
				} finally {
				}
			}
		}

	}
}
