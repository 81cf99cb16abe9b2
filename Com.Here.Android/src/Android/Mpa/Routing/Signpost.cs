/*
 * Wraps a Java highway signpost object and exposes its exit text as a managed string read through
 * JNI.
 */
namespace Com.Here.Android.Mpa.Routing
{
    using System;
    using global::Android.Runtime;

    /// <summary>
    /// This class contains Signpost data to guide the user when the user is on highway.
    /// </summary>
    [global::Android.Runtime.Register ("com/here/android/mpa/routing/Signpost", DoNotGenerateAcw=true)]
    public sealed class Signpost : Java.Lang.Object {

        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/here/android/mpa/routing/Signpost", ref java_class_handle);
            }
        }

        /// <summary>
        /// Tells the base class which Java class this wrapper is bound to, reusing the class handle
        /// cached by class_ref.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (Signpost); }
        }

        /// <summary>
        /// Used when wrapping an existing Java Signpost; transfer decides who owns the passed
        /// reference.
        /// </summary>
        internal Signpost (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached on first read like the class handle; zero means not yet looked up.
        /// </summary>
        static IntPtr id_getExitText;
        public unsafe string ExitText {
            [global::Android.Runtime.Register ("getExitText", "()Ljava/lang/String;", "GetGetExitTextHandler")]
            get {
                if (id_getExitText == IntPtr.Zero)
                    id_getExitText = JNIEnv.GetMethodID (class_ref, "getExitText", "()Ljava/lang/String;");
                try {
                    // GetString converts the returned Java string to a managed string and, because
                    // of TransferLocalRef, releases the local reference afterwards.
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExitText), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
    }
}
