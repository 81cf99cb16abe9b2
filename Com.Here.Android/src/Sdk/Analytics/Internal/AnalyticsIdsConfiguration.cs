/*
 * Wraps the Java class AnalyticsIdsConfiguration, whose constructor takes two OptionalString
 * values and which exposes two OptionalString getters, AnonymousId and UserId. Construction passes
 * the managed OptionalString peers to Java by their handles and creates the Java object over JNI.
 * Reading either property calls the Java getter and wraps the returned reference as a managed
 * OptionalString. Class and method IDs are resolved once and kept in static fields.
 */
using System;
using Android.Runtime;

/// <summary>
/// AnalyticsIdsConfiguration
/// Configuration for analytics anonymous id and user id.
/// </summary>
namespace Com.Here.Sdk.Analytics.Internal
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsIdsConfiguration']"
    [global::Android.Runtime.Register("com/here/sdk/analytics/internal/AnalyticsIdsConfiguration", DoNotGenerateAcw=true)]
    public sealed class AnalyticsIdsConfiguration : global::Java.Lang.Object {


        /// <summary>
        /// Cache slot filled by JNIEnv.FindClass on the first read of class_ref. Later reads return
        /// the stored reference without a lookup by name.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/here/sdk/analytics/internal/AnalyticsIdsConfiguration", ref java_class_handle);
            }
        }

        /// <summary>
        /// Reports the Java class this wrapper binds, so the Java.Lang.Object base knows which
        /// class it is dealing with.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (AnalyticsIdsConfiguration); }
        }

        /// <summary>
        /// Wraps an existing Java reference. The transfer argument says whether this peer now owns
        /// that reference.
        /// </summary>
        internal AnalyticsIdsConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Method ID of the two-argument constructor. It is resolved once on the first construction
        /// and kept for later ones.
        /// </summary>
        static IntPtr id_ctor_Lcom_here_sdk_analytics_internal_OptionalString_Lcom_here_sdk_analytics_internal_OptionalString_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsIdsConfiguration']/constructor[@name='AnalyticsIdsConfiguration' and count(parameter)=2 and parameter[1][@type='com.here.sdk.analytics.internal.OptionalString'] and parameter[2][@type='com.here.sdk.analytics.internal.OptionalString']]"
        [Register (".ctor", "(Lcom/here/sdk/analytics/internal/OptionalString;Lcom/here/sdk/analytics/internal/OptionalString;)V", "")]
        public unsafe AnalyticsIdsConfiguration (global::Com.Here.Sdk.Analytics.Internal.OptionalString p0, global::Com.Here.Sdk.Analytics.Internal.OptionalString p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java instance is already attached, so the peer never gets a
            // second Java object.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Each JValue carries the JNI handle of the matching OptionalString peer, so the
                // Java constructor receives references to those same Java objects. Their order
                // follows the signature, with p0 first and p1 second.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                if (GetType () != typeof (AnalyticsIdsConfiguration)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Lcom/here/sdk/analytics/internal/OptionalString;Lcom/here/sdk/analytics/internal/OptionalString;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Lcom/here/sdk/analytics/internal/OptionalString;Lcom/here/sdk/analytics/internal/OptionalString;)V", __args);
                    return;
                }

                if (id_ctor_Lcom_here_sdk_analytics_internal_OptionalString_Lcom_here_sdk_analytics_internal_OptionalString_ == IntPtr.Zero)
                    id_ctor_Lcom_here_sdk_analytics_internal_OptionalString_Lcom_here_sdk_analytics_internal_OptionalString_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/here/sdk/analytics/internal/OptionalString;Lcom/here/sdk/analytics/internal/OptionalString;)V");
                // SetHandle binds the newly allocated Java object and takes over its local
                // reference before FinishCreateInstance runs the Java constructor.
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_here_sdk_analytics_internal_OptionalString_Lcom_here_sdk_analytics_internal_OptionalString_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_here_sdk_analytics_internal_OptionalString_Lcom_here_sdk_analytics_internal_OptionalString_, __args);
            } finally {
                // KeepAlive keeps p0 and p1 reachable until the JNI calls above have finished.
                // Without it, the wrappers could be collected, and their Java references released,
                // while __args still holds their raw handles.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        static IntPtr id_getAnonymousId;
        public global::Com.Here.Sdk.Analytics.Internal.OptionalString AnonymousId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsIdsConfiguration']/method[@name='getAnonymousId' and count(parameter)=0]"
            [Register ("getAnonymousId", "()Lcom/here/sdk/analytics/internal/OptionalString;", "GetGetAnonymousIdHandler")]
            get {
                // Lazy lookup of the getter's method ID. Zero means it has not been resolved yet.
                if (id_getAnonymousId == IntPtr.Zero)
                    id_getAnonymousId = JNIEnv.GetMethodID (class_ref, "getAnonymousId", "()Lcom/here/sdk/analytics/internal/OptionalString;");
                try {

                    // CallObjectMethod returns a local reference. GetObject with TransferLocalRef
                    // wraps it as an OptionalString peer that owns that reference, and a null Java
                    // result comes back as null.
                    return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.OptionalString> (JNIEnv.CallObjectMethod  (Handle, id_getAnonymousId), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_getUserId;
        public global::Com.Here.Sdk.Analytics.Internal.OptionalString UserId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.analytics.internal']/class[@name='AnalyticsIdsConfiguration']/method[@name='getUserId' and count(parameter)=0]"
            [Register ("getUserId", "()Lcom/here/sdk/analytics/internal/OptionalString;", "GetGetUserIdHandler")]
            get {
                // The getUserId ID is resolved and cached the same way as getAnonymousId.
                if (id_getUserId == IntPtr.Zero)
                    id_getUserId = JNIEnv.GetMethodID (class_ref, "getUserId", "()Lcom/here/sdk/analytics/internal/OptionalString;");
                try {

                    // The result is wrapped exactly as in AnonymousId, with ownership of the local
                    // reference passed to the returned peer.
                    return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Analytics.Internal.OptionalString> (JNIEnv.CallObjectMethod  (Handle, id_getUserId), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

    }
}
