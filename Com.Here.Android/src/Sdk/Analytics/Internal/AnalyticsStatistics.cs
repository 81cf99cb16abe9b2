/*
 * Wraps the Java class AnalyticsStatistics, which is built from four 64-bit values and exposes
 * four long getters: FlushesFailed, FlushesRequested, FlushesSucceeded and RecordsInStorage. The
 * constructor creates the Java object over JNI and binds it to this peer, and each getter calls
 * the Java object on every read. This wrapper enforces no relation among the four values; for
 * example, it does not check that the requested flushes equal the sum of those that succeeded and
 * failed.
 */
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Analytics.Internal
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsStatistics']"
    [global::Android.Runtime.Register("com/here/sdk/analytics/internal/AnalyticsStatistics", DoNotGenerateAcw=true)]
    public sealed class AnalyticsStatistics : global::Java.Lang.Object {


        /// <summary>
        /// Cache for the Java class reference. FindClass stores it here on the first use of
        /// class_ref.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/here/sdk/analytics/internal/AnalyticsStatistics", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType identify the Java class and managed type for the
        /// Java.Lang.Object base.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (AnalyticsStatistics); }
        }

        /// <summary>
        /// Wraps an existing Java reference. The transfer argument says whether this peer takes
        /// ownership.
        /// </summary>
        internal AnalyticsStatistics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// ID of the (JJJJ)V constructor. It is resolved once and reused.
        /// </summary>
        static IntPtr id_ctor_JJJJ;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsStatistics']/constructor[@name='AnalyticsStatistics' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='long']]"
        [Register (".ctor", "(JJJJ)V", "")]
        public unsafe AnalyticsStatistics (long p0, long p1, long p2, long p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early if a Java instance is already attached, so no second Java object is
            // made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // J in the signature is a Java long, which is 64 bits just like a C# long, so the
                // four values reach Java without narrowing. They must stay in p0 to p3 order to
                // match the constructor's parameters.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                if (GetType () != typeof (AnalyticsStatistics)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(JJJJ)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(JJJJ)V", __args);
                    return;
                }

                // Lazy lookup of the constructor ID. The signature string must match the Java
                // constructor exactly.
                if (id_ctor_JJJJ == IntPtr.Zero)
                    id_ctor_JJJJ = JNIEnv.GetMethodID (class_ref, "<init>", "(JJJJ)V");
                // The allocated Java object is bound to this peer, which takes over its local
                // reference, before FinishCreateInstance runs the constructor.
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_JJJJ, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JJJJ, __args);
            } finally {
            }
        }

        static IntPtr id_getFlushesFailed;
        public long FlushesFailed {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsStatistics']/method[@name='getFlushesFailed' and count(parameter)=0]"
            [Register ("getFlushesFailed", "()J", "GetGetFlushesFailedHandler")]
            get {
                // Each getter resolves its method ID on first use and keeps it in a static field.
                if (id_getFlushesFailed == IntPtr.Zero)
                    id_getFlushesFailed = JNIEnv.GetMethodID (class_ref, "getFlushesFailed", "()J");
                try {

                    // CallLongMethod reads the Java long directly into a C# long, with no caching
                    // and no conversion.
                    return JNIEnv.CallLongMethod  (Handle, id_getFlushesFailed);
                } finally {
                }
            }
        }

        static IntPtr id_getFlushesRequested;
        public long FlushesRequested {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsStatistics']/method[@name='getFlushesRequested' and count(parameter)=0]"
            [Register ("getFlushesRequested", "()J", "GetGetFlushesRequestedHandler")]
            get {
                // The method name and the ()J signature must match getFlushesRequested on the Java
                // class, or the lookup fails.
                if (id_getFlushesRequested == IntPtr.Zero)
                    id_getFlushesRequested = JNIEnv.GetMethodID (class_ref, "getFlushesRequested", "()J");
                try {

                    return JNIEnv.CallLongMethod  (Handle, id_getFlushesRequested);
                } finally {
                }
            }
        }

        static IntPtr id_getFlushesSucceeded;
        public long FlushesSucceeded {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsStatistics']/method[@name='getFlushesSucceeded' and count(parameter)=0]"
            [Register ("getFlushesSucceeded", "()J", "GetGetFlushesSucceededHandler")]
            get {
                if (id_getFlushesSucceeded == IntPtr.Zero)
                    id_getFlushesSucceeded = JNIEnv.GetMethodID (class_ref, "getFlushesSucceeded", "()J");
                try {

                    // Each read asks the Java object again, so two reads can differ if the Java
                    // side changes the value between them.
                    return JNIEnv.CallLongMethod  (Handle, id_getFlushesSucceeded);
                } finally {
                }
            }
        }

        static IntPtr id_getRecordsInStorage;
        public long RecordsInStorage {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsStatistics']/method[@name='getRecordsInStorage' and count(parameter)=0]"
            [Register ("getRecordsInStorage", "()J", "GetGetRecordsInStorageHandler")]
            get {
                if (id_getRecordsInStorage == IntPtr.Zero)
                    id_getRecordsInStorage = JNIEnv.GetMethodID (class_ref, "getRecordsInStorage", "()J");
                try {

                    // The full 64-bit value is returned with no clamping or conversion.
                    return JNIEnv.CallLongMethod  (Handle, id_getRecordsInStorage);
                } finally {
                }
            }
        }

    }
}
