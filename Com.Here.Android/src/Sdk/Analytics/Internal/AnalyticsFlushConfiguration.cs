/*
 * Wraps the Java class com/here/sdk/analytics/internal/AnalyticsFlushConfiguration so managed code
 * can build an instance from six values and read values back through six getters. The constructor
 * packs its arguments into a JValue array, creates the Java object through JNI and binds the
 * returned reference to this peer. Each property then calls the matching Java getter on that
 * object every time it is read, so no values are held on the managed side. JNI class and method
 * IDs are looked up on first use and kept in static fields that all instances share.
 */
using System;
using Android.Runtime;

/// <summary>
/// AnalyticsFlushConfiguration
/// Configuration for flush sessions.
/// </summary>
namespace Com.Here.Sdk.Analytics.Internal
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsFlushConfiguration']"
    [global::Android.Runtime.Register("com/here/sdk/analytics/internal/AnalyticsFlushConfiguration", DoNotGenerateAcw=true)]
    public sealed class AnalyticsFlushConfiguration : global::Java.Lang.Object {


        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsFlushConfiguration']/field[@name='DEFAULT_AUTO_FLUSH_INTERVAL']"
        [global::Android.Runtime.Register("DEFAULT_AUTO_FLUSH_INTERVAL")]
        public const int DefaultAutoFlushInterval = (int) 180;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsFlushConfiguration']/field[@name='DEFAULT_AUTO_FLUSH_NUM_EVENTS']"
        [global::Android.Runtime.Register("DEFAULT_AUTO_FLUSH_NUM_EVENTS")]
        public const int DefaultAutoFlushNumEvents = (int) 20;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsFlushConfiguration']/field[@name='DEFAULT_EVENTS_PER_SINGLE_FLUSH']"
        [global::Android.Runtime.Register("DEFAULT_EVENTS_PER_SINGLE_FLUSH")]
        public const int DefaultEventsPerSingleFlush = (int) 100;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsFlushConfiguration']/field[@name='DEFAULT_MIN_INTERVAL_FOR_PER_EVENTS_FLUSH']"
        [global::Android.Runtime.Register("DEFAULT_MIN_INTERVAL_FOR_PER_EVENTS_FLUSH")]
        public const int DefaultMinIntervalForPerEventsFlush = (int) 5;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsFlushConfiguration']/field[@name='DEFAULT_OLD_EVENTS_FORCE_FLUSH_INTERVAL']"
        [global::Android.Runtime.Register("DEFAULT_OLD_EVENTS_FORCE_FLUSH_INTERVAL")]
        public const int DefaultOldEventsForceFlushInterval = (int) 86400;

        /// <summary>
        /// Cache slot for the Java class reference. JNIEnv.FindClass fills it on the first read of
        /// class_ref and returns the stored value on later reads, so the lookup by name is not
        /// repeated.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/here/sdk/analytics/internal/AnalyticsFlushConfiguration", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and the managed type this wrapper
        /// stands for, for use by the Java.Lang.Object base.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (AnalyticsFlushConfiguration); }
        }

        /// <summary>
        /// Wraps a Java reference that already exists, as when a returned object becomes a peer.
        /// The transfer argument decides whether this peer takes over that reference or leaves it
        /// with the caller.
        /// </summary>
        internal AnalyticsFlushConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Method ID of the six-argument Java constructor. It stays zero until the first
        /// construction resolves it, and is reused after that.
        /// </summary>
        static IntPtr id_ctor_IIIIZI;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsFlushConfiguration']/constructor[@name='AnalyticsFlushConfiguration' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='int']]"
        [Register (".ctor", "(IIIIZI)V", "")]
        public unsafe AnalyticsFlushConfiguration (int p0, int p1, int p2, int p3, bool p4, int p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call passes IntPtr.Zero, so normally no handle exists yet. If the runtime
            // has already attached a Java instance to this peer, the constructor returns so that a
            // second Java object is not created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Arguments go into a stack-allocated JValue array in the order of the JNI
                // signature (IIIIZI): p0 to p3 as ints, p4 as the boolean and p5 as the final int.
                // Reordering these slots would hand values to the wrong Java parameters.
                JValue* __args = stackalloc JValue [6];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                __args [4] = new JValue (p4);
                __args [5] = new JValue (p5);
                if (GetType () != typeof (AnalyticsFlushConfiguration)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(IIIIZI)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(IIIIZI)V", __args);
                    return;
                }

                // A zero ID means the constructor has not been looked up yet. GetMethodID resolves
                // "<init>" with the exact signature, and the name and signature must match the
                // Java constructor for the lookup to succeed.
                if (id_ctor_IIIIZI == IntPtr.Zero)
                    id_ctor_IIIIZI = JNIEnv.GetMethodID (class_ref, "<init>", "(IIIIZI)V");
                // Creation happens in two steps. StartCreateInstance allocates the Java object,
                // and SetHandle binds it to this peer and takes over the local reference. Only
                // then does FinishCreateInstance run the Java constructor, so the handle is in
                // place while that constructor executes.
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIIZI, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIIZI, __args);
            } finally {
            }
        }

        /// <summary>
        /// Every getter below uses the same lazy caching: the method ID is resolved against
        /// class_ref on the first read and kept in a static field for later reads.
        /// </summary>
        static IntPtr id_getAutoInterval;
        public int AutoInterval {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsFlushConfiguration']/method[@name='getAutoInterval' and count(parameter)=0]"
            [Register ("getAutoInterval", "()I", "GetGetAutoIntervalHandler")]
            get {
                if (id_getAutoInterval == IntPtr.Zero)
                    id_getAutoInterval = JNIEnv.GetMethodID (class_ref, "getAutoInterval", "()I");
                try {

                    // Each read is a JNI call into getAutoInterval on Handle. Nothing is cached,
                    // so the result is whatever the Java object returns at that moment, and the
                    // peer must still hold a live handle.
                    return JNIEnv.CallIntMethod  (Handle, id_getAutoInterval);
                } finally {
                }
            }
        }

        static IntPtr id_getAutoNumEvents;
        public int AutoNumEvents {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsFlushConfiguration']/method[@name='getAutoNumEvents' and count(parameter)=0]"
            [Register ("getAutoNumEvents", "()I", "GetGetAutoNumEventsHandler")]
            get {
                // The name "getAutoNumEvents" and the signature "()I" must match the Java method
                // exactly, or the ID lookup fails.
                if (id_getAutoNumEvents == IntPtr.Zero)
                    id_getAutoNumEvents = JNIEnv.GetMethodID (class_ref, "getAutoNumEvents", "()I");
                try {

                    return JNIEnv.CallIntMethod  (Handle, id_getAutoNumEvents);
                } finally {
                }
            }
        }

        static IntPtr id_getDisableInRoaming;
        public bool DisableInRoaming {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsFlushConfiguration']/method[@name='getDisableInRoaming' and count(parameter)=0]"
            [Register ("getDisableInRoaming", "()Z", "GetGetDisableInRoamingHandler")]
            get {
                if (id_getDisableInRoaming == IntPtr.Zero)
                    id_getDisableInRoaming = JNIEnv.GetMethodID (class_ref, "getDisableInRoaming", "()Z");
                try {

                    // The signature ()Z declares a Java boolean, so the value is read with
                    // CallBooleanMethod. The Call* variant must match the return type in the
                    // signature.
                    return JNIEnv.CallBooleanMethod  (Handle, id_getDisableInRoaming);
                } finally {
                }
            }
        }

        static IntPtr id_getEventsPerSingleFlush;
        public int EventsPerSingleFlush {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsFlushConfiguration']/method[@name='getEventsPerSingleFlush' and count(parameter)=0]"
            [Register ("getEventsPerSingleFlush", "()I", "GetGetEventsPerSingleFlushHandler")]
            get {
                // A Java int maps directly to a C# int, so the value passes through CallIntMethod
                // without conversion.
                if (id_getEventsPerSingleFlush == IntPtr.Zero)
                    id_getEventsPerSingleFlush = JNIEnv.GetMethodID (class_ref, "getEventsPerSingleFlush", "()I");
                try {

                    return JNIEnv.CallIntMethod  (Handle, id_getEventsPerSingleFlush);
                } finally {
                }
            }
        }

        static IntPtr id_getMinIntervalForPerEventsFlush;
        public int MinIntervalForPerEventsFlush {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsFlushConfiguration']/method[@name='getMinIntervalForPerEventsFlush' and count(parameter)=0]"
            [Register ("getMinIntervalForPerEventsFlush", "()I", "GetGetMinIntervalForPerEventsFlushHandler")]
            get {
                // The ID is shared by all instances, because a method ID belongs to the Java class
                // rather than to any one object.
                if (id_getMinIntervalForPerEventsFlush == IntPtr.Zero)
                    id_getMinIntervalForPerEventsFlush = JNIEnv.GetMethodID (class_ref, "getMinIntervalForPerEventsFlush", "()I");
                try {

                    return JNIEnv.CallIntMethod  (Handle, id_getMinIntervalForPerEventsFlush);
                } finally {
                }
            }
        }

        static IntPtr id_getOldEventsForceFlushInterval;
        public int OldEventsForceFlushInterval {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsFlushConfiguration']/method[@name='getOldEventsForceFlushInterval' and count(parameter)=0]"
            [Register ("getOldEventsForceFlushInterval", "()I", "GetGetOldEventsForceFlushIntervalHandler")]
            get {
                if (id_getOldEventsForceFlushInterval == IntPtr.Zero)
                    id_getOldEventsForceFlushInterval = JNIEnv.GetMethodID (class_ref, "getOldEventsForceFlushInterval", "()I");
                try {

                    // Like the other getters, this takes no arguments, sets no state and returns
                    // the Java value unchanged.
                    return JNIEnv.CallIntMethod  (Handle, id_getOldEventsForceFlushInterval);
                } finally {
                }
            }
        }

    }
}
