/*
 * Wraps the Java class AnalyticsLocationConfiguration, which has a three-int constructor and three
 * int getters. It also carries DefaultExpirationInterval, DefaultFuzzinessDistance and
 * DefaultUpdateInterval as compile-time constants, whose values are built into any code that uses
 * them. Construction creates the Java object over JNI and binds it to this peer, and every getter
 * makes a fresh JNI call to that object. Class and method IDs are looked up lazily and cached in
 * static fields.
 */
using System;
using Android.Runtime;

/// <summary>
/// AnalyticsLocationConfiguration
/// Configuration for analytics defining behavior of location sending.
/// </summary>
namespace Com.Here.Sdk.Analytics.Internal
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsLocationConfiguration']"
    [global::Android.Runtime.Register("com/here/sdk/analytics/internal/AnalyticsLocationConfiguration", DoNotGenerateAcw=true)]
    public sealed class AnalyticsLocationConfiguration : global::Java.Lang.Object {


        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsLocationConfiguration']/field[@name='DEFAULT_EXPIRATION_INTERVAL']"
        [global::Android.Runtime.Register("DEFAULT_EXPIRATION_INTERVAL")]
        public const int DefaultExpirationInterval = (int) 3600;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsLocationConfiguration']/field[@name='DEFAULT_FUZZINESS_DISTANCE']"
        [global::Android.Runtime.Register("DEFAULT_FUZZINESS_DISTANCE")]
        public const int DefaultFuzzinessDistance = (int) 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsLocationConfiguration']/field[@name='DEFAULT_UPDATE_INTERVAL']"
        [global::Android.Runtime.Register("DEFAULT_UPDATE_INTERVAL")]
        public const int DefaultUpdateInterval = (int) 600;

        /// <summary>
        /// Holds the Java class reference once JNIEnv.FindClass has resolved it, so later reads of
        /// class_ref skip the lookup by name.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/here/sdk/analytics/internal/AnalyticsLocationConfiguration", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this wrapper's Java class and managed type to
        /// the Java.Lang.Object base.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (AnalyticsLocationConfiguration); }
        }

        /// <summary>
        /// Wraps a Java reference that already exists. The transfer argument decides who owns that
        /// reference afterwards.
        /// </summary>
        internal AnalyticsLocationConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached ID of the (III)V constructor. It is set on the first construction and shared by
        /// later ones.
        /// </summary>
        static IntPtr id_ctor_III;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsLocationConfiguration']/constructor[@name='AnalyticsLocationConfiguration' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register (".ctor", "(III)V", "")]
        public unsafe AnalyticsLocationConfiguration (int p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java instance is already bound, which avoids making a second
            // Java object for one peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Three ints in signature order: p0, p1, p2. Nothing here checks them against the
                // default constants or any range, so any int, including zero or a negative value,
                // reaches the Java constructor as given.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                if (GetType () != typeof (AnalyticsLocationConfiguration)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(III)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(III)V", __args);
                    return;
                }

                // A zero ID means the lookup has not run yet. The name "<init>" and the signature
                // must match the Java constructor.
                if (id_ctor_III == IntPtr.Zero)
                    id_ctor_III = JNIEnv.GetMethodID (class_ref, "<init>", "(III)V");
                // Binds the allocated Java object and takes over its local reference before
                // FinishCreateInstance runs the constructor, so the handle exists while the
                // constructor executes.
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_III, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_III, __args);
            } finally {
            }
        }

        /// <summary>
        /// Every getter below resolves its method ID on the first read and reuses it afterwards.
        /// </summary>
        static IntPtr id_getExpirationInterval;
        public int ExpirationInterval {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsLocationConfiguration']/method[@name='getExpirationInterval' and count(parameter)=0]"
            [Register ("getExpirationInterval", "()I", "GetGetExpirationIntervalHandler")]
            get {
                if (id_getExpirationInterval == IntPtr.Zero)
                    id_getExpirationInterval = JNIEnv.GetMethodID (class_ref, "getExpirationInterval", "()I");
                try {

                    // Calls getExpirationInterval on the live Java object each time. The value is
                    // not stored on the managed side.
                    return JNIEnv.CallIntMethod  (Handle, id_getExpirationInterval);
                } finally {
                }
            }
        }

        static IntPtr id_getFuzzinessDistance;
        public int FuzzinessDistance {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsLocationConfiguration']/method[@name='getFuzzinessDistance' and count(parameter)=0]"
            [Register ("getFuzzinessDistance", "()I", "GetGetFuzzinessDistanceHandler")]
            get {
                // DefaultFuzzinessDistance is 0, but this getter returns whatever the Java object
                // reports, not the constant.
                if (id_getFuzzinessDistance == IntPtr.Zero)
                    id_getFuzzinessDistance = JNIEnv.GetMethodID (class_ref, "getFuzzinessDistance", "()I");
                try {

                    return JNIEnv.CallIntMethod  (Handle, id_getFuzzinessDistance);
                } finally {
                }
            }
        }

        static IntPtr id_getUpdateInterval;
        public int UpdateInterval {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsLocationConfiguration']/method[@name='getUpdateInterval' and count(parameter)=0]"
            [Register ("getUpdateInterval", "()I", "GetGetUpdateIntervalHandler")]
            get {
                // The method ID is cached per class, not per instance, so one lookup serves every
                // AnalyticsLocationConfiguration.
                if (id_getUpdateInterval == IntPtr.Zero)
                    id_getUpdateInterval = JNIEnv.GetMethodID (class_ref, "getUpdateInterval", "()I");
                try {

                    // The Java int comes back unchanged as a C# int.
                    return JNIEnv.CallIntMethod  (Handle, id_getUpdateInterval);
                } finally {
                }
            }
        }

    }
}
