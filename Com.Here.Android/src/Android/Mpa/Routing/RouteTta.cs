/*
 * Wraps a Java route travel-time object so managed code can read its duration, validity, blocked
 * flag and set of detail flags through JNI. Each property looks up its Java method ID on first
 * use, caches it in a static field, and then invokes the method on the wrapped instance's Handle.
 * The nested Detail type exposes the Java enum constants and its valueOf and values methods the
 * same way, using static field and static method IDs. All lookups depend on class_ref, which
 * resolves the Java class on first use and reuses the cached handle afterwards.
 */
namespace Com.Here.Android.Mpa.Routing
{
    using System;
    using global::Android.Runtime;

    /// <summary>
    /// Travel time of a route.
    /// </summary>
    [global::Android.Runtime.Register ("com/here/android/mpa/routing/RouteTta", DoNotGenerateAcw=true)]
    public sealed class RouteTta : Java.Lang.Object {

        /// <summary>
        /// Cached Java class handle; starts as IntPtr.Zero and is filled in by the first FindClass
        /// call through class_ref.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every method-ID lookup in this class goes through here, so the Java class is resolved
        /// only once.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/here/android/mpa/routing/RouteTta", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base class which Java class and managed type
        /// this wrapper is bound to.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (RouteTta); }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer says whether the wrapper takes over the
        /// reference or copies it, so callers must pass the ownership that matches how they
        /// obtained the handle.
        /// </summary>
        internal RouteTta (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Method IDs are zero until first use, then stay cached in the static field; the same
        /// pattern holds for every id_ field below.
        /// </summary>
        static IntPtr id_getDetails;
        /// <summary>
        /// Provides additional details for the travel time as per EnumSet of enum RouteTta.Detail.
        /// </summary>
        public unsafe global::Java.Util.EnumSet Details {
            [global::Android.Runtime.Register ("getDetails", "()Ljava/util/EnumSet;", "GetGetDetailsHandler")]
            get {
                if (id_getDetails == IntPtr.Zero)
                    id_getDetails = JNIEnv.GetMethodID (class_ref, "getDetails", "()Ljava/util/EnumSet;");
                try {
                    // TransferLocalRef hands the local reference returned by the call to the new
                    // wrapper, so the wrapper releases it instead of it staying in the JNI
                    // local-reference table.
                    return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (JNIEnv.CallObjectMethod  (Handle, id_getDetails), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_getDuration;
        /// <summary>
        /// Duration of travel time.
        /// </summary>
        public unsafe int Duration {
            [global::Android.Runtime.Register ("getDuration", "()I", "GetGetDurationHandler")]
            get {
                if (id_getDuration == IntPtr.Zero)
                    id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()I");
                try {
                    // The Java int is returned as is; no unit conversion happens on this side.
                    return JNIEnv.CallIntMethod (Handle, id_getDuration);
                } finally {
                }
            }
        }

        static IntPtr id_isBlocked;
        /// <summary>
        /// Checks if there are temporal restrictions in the route. If true, route's RouteTta.Detail.BLOCKED_ROAD must be set.
        /// </summary>
        public unsafe bool IsBlocked {
            [global::Android.Runtime.Register ("isBlocked", "()Z", "GetIsBlockedHandler")]
            get {
                if (id_isBlocked == IntPtr.Zero)
                    id_isBlocked = JNIEnv.GetMethodID (class_ref, "isBlocked", "()Z");
                try {
                    // The Java boolean becomes the C# bool directly; the result is not cached, so
                    // each read makes a JNI call.
                    return JNIEnv.CallBooleanMethod (Handle, id_isBlocked);
                } finally {
                }
            }
        }

        static IntPtr id_isValid;
        /// <summary>
        /// Checks if the travel time is valid.
        /// </summary>
        public unsafe bool IsValid {
            [global::Android.Runtime.Register ("isValid", "()Z", "GetIsValidHandler")]
            get {
                if (id_isValid == IntPtr.Zero)
                    id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
                try {
                    return JNIEnv.CallBooleanMethod (Handle, id_isValid);
                } finally {
                }
            }
        }

        /// <summary>
        /// Binds the nested Java enum RouteTta$Detail, exposing three of its constants as static
        /// properties plus valueOf and values.
        /// </summary>
        [global::Android.Runtime.Register ("com/here/android/mpa/routing/RouteTta$Detail", DoNotGenerateAcw=true)]
        public sealed class Detail : global::Java.Lang.Enum {
    
            internal static IntPtr java_class_handle;
            /// <summary>
            /// Declared new because it hides the class_ref inherited from Java.Lang.Enum; it keeps
            /// its own handle cache separate from the outer RouteTta one.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/here/android/mpa/routing/RouteTta$Detail", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override Type ThresholdType {
                get { return typeof (Detail); }
            }

            internal Detail (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Static field IDs are cached like the method IDs, but the field value itself is read
            /// again on every access.
            /// </summary>
            static IntPtr BLOCKED_ROAD_jfieldId;
            /// <summary>
            /// Route is blocked.
            /// </summary>
            [global::Android.Runtime.Register ("BLOCKED_ROAD")]
            public static global::Com.Here.Android.Mpa.Routing.RouteTta.Detail BlockedRoad {
                get {
                    if (BLOCKED_ROAD_jfieldId == IntPtr.Zero)
                        BLOCKED_ROAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BLOCKED_ROAD", "Lcom/here/android/mpa/routing/RouteTta$Detail;");
                    // GetStaticObjectField returns a fresh local reference each time, which
                    // GetObject then takes ownership of through TransferLocalRef.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BLOCKED_ROAD_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteTta.Detail> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr CARPOOL_jfieldId;
            /// <summary>
            /// Route contains carpool roads.
            /// </summary>
            [global::Android.Runtime.Register ("CARPOOL")]
            public static global::Com.Here.Android.Mpa.Routing.RouteTta.Detail Carpool {
                get {
                    if (CARPOOL_jfieldId == IntPtr.Zero)
                        CARPOOL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CARPOOL", "Lcom/here/android/mpa/routing/RouteTta$Detail;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CARPOOL_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteTta.Detail> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr RESTRICTED_TURN_jfieldId;
            /// <summary>
            /// Route contains restricted turns.
            /// </summary>
            [global::Android.Runtime.Register ("RESTRICTED_TURN")]
            public static global::Com.Here.Android.Mpa.Routing.RouteTta.Detail RestrictedTurn {
                get {
                    if (RESTRICTED_TURN_jfieldId == IntPtr.Zero)
                        RESTRICTED_TURN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESTRICTED_TURN", "Lcom/here/android/mpa/routing/RouteTta$Detail;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RESTRICTED_TURN_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteTta.Detail> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr id_valueOf_Ljava_lang_String_;
            /// <summary>
            /// Returns the enum constant of this type with the specified name.
            /// </summary>
            [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/android/mpa/routing/RouteTta$Detail;", "")]
            public static unsafe global::Com.Here.Android.Mpa.Routing.RouteTta.Detail ValueOf (string p0)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/here/android/mpa/routing/RouteTta$Detail;");
                // The name is converted to a Java string whose local reference is deleted in the
                // finally block, even if valueOf throws, for example when no constant has that
                // name.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    // One JValue slot on the stack carries the single string argument to the
                    // static call.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    var __rm = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteTta.Detail> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    return __rm;
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            static IntPtr id_values;
            /// <summary>
            /// Returns an array containing the constants of this enum type, in the order they're declared.
            /// </summary>
            [global::Android.Runtime.Register ("values", "()[Lcom/here/android/mpa/routing/RouteTta$Detail;", "")]
            public static unsafe global::Com.Here.Android.Mpa.Routing.RouteTta.Detail[] Values ()
            {
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/here/android/mpa/routing/RouteTta$Detail;");
                try {
                    // GetArray copies the returned Java array into a managed Detail[] and takes
                    // ownership of the array's local reference; the element order follows the Java
                    // array.
                    return (global::Com.Here.Android.Mpa.Routing.RouteTta.Detail[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Android.Mpa.Routing.RouteTta.Detail));
                } finally {
                }
            }

        }
    }
}
