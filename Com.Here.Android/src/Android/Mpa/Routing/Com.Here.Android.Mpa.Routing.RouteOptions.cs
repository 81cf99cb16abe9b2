/*
 * Lets .NET code read and change a Java route-options object through JNI: flags for road and
 * transport kinds, route count, route type, start direction, time and transport mode. Each member
 * looks up its Java method or field ID on first use and caches it in a static IntPtr shared by all
 * instances, then calls Java through the wrapper's Handle. Each setter wraps whatever RouteOptions
 * object Java returns, and chaining relies on that returned object. The three nested classes wrap
 * Java enums: their static properties read the Java constants, and their ValueOf and Values
 * methods call the Java enum's static methods. Every lookup goes through class_ref, which resolves
 * the Java class once and reuses the cached reference.
 */
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;
using System;
using Object = Java.Lang.Object;
namespace Com.Here.Android.Mpa.Routing
{
    /// <summary>
    /// The attribute binds this .NET type to the named Java class. The runtime uses it to map Java
    /// instances of that class back to RouteOptions wrappers.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/here/android/mpa/routing/RouteOptions", DoNotGenerateAcw = true)]
    public sealed class RouteOptions : global::Java.Lang.Object
    {
        /// <summary>
        /// Cached Java class reference, filled by FindClass the first time class_ref is read and
        /// reused after that. It starts at zero, and only class_ref writes it.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Constructor ID for "&lt;init&gt;" with signature "()V". It is looked up in the
        /// exact-type branch of the public constructor and kept for later constructions.
        /// </summary>
        private static IntPtr id_ctor;
        /// <summary>
        /// Every id_ field below follows the same rule: zero means the Java method has not been
        /// looked up yet. The first call that needs it fills it through GetMethodID, and every
        /// later call on any instance reuses it.
        /// </summary>
        private static IntPtr id_isCarpoolAllowed;
        private static IntPtr id_getRouteCount;
        private static IntPtr id_getRouteType;
        private static IntPtr id_getStartDirection;
        private static IntPtr id_areCarShuttleTrainsAllowed;
        private static IntPtr id_areDirtRoadsAllowed;
        private static IntPtr id_areFerriesAllowed;
        private static IntPtr id_areHighwaysAllowed;
        private static IntPtr id_areParksAllowed;
        private static IntPtr id_areTollRoadsAllowed;
        private static IntPtr id_areTunnelsAllowed;
        /// <summary>
        /// The suffix after the Java name spells out the parameter signature. Methods with the same
        /// Java name but different parameters would therefore get separate cache fields.
        /// </summary>
        private static IntPtr id_getTime_Ljava_util_Date_;
        private static IntPtr id_getTransportMode;
        private static IntPtr id_setCarShuttleTrainsAllowed_Z;
        private static IntPtr id_setCarpoolAllowed_Z;
        private static IntPtr id_setDirtRoadsAllowed_Z;
        private static IntPtr id_setFerriesAllowed_Z;
        private static IntPtr id_setHighwaysAllowed_Z;
        private static IntPtr id_setParksAllowed_Z;
        private static IntPtr id_setRouteCount_I;
        private static IntPtr id_setRouteType_Lcom_here_android_mpa_routing_RouteOptions_Type_;
        private static IntPtr id_setStartDirection_I;
        private static IntPtr id_setTime_Ljava_util_Date_Lcom_here_android_mpa_routing_RouteOptions_TimeType_;
        private static IntPtr id_setTollRoadsAllowed_Z;
        private static IntPtr id_setTransportMode_Lcom_here_android_mpa_routing_RouteOptions_TransportMode_;
        private static IntPtr id_setTunnelsAllowed_Z;
        /// <summary>
        /// The "new" modifier hides the base class's class_ref. Code in this class therefore
        /// resolves this Java class and not the base Java class. FindClass takes the handle by ref,
        /// so it looks the class up only while the cached handle is still zero.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return global::Android.Runtime.JNIEnv.FindClass("com/here/android/mpa/routing/RouteOptions", ref java_class_handle);
            }
        }
        /// <summary>
        /// Tells the base wrapper which Java class this type corresponds to. It returns the same
        /// cached reference as class_ref.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }
        /// <summary>
        /// Pairs with ThresholdClass by naming the .NET type that stands for that Java class.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get
            {
                return typeof(RouteOptions);
            }
        }
        /// <summary>
        /// Wraps a Java reference that already exists and creates no new Java object. The transfer
        /// value tells the base class how to treat the incoming reference. GetObject reaches this
        /// constructor when a Java call returns a RouteOptions that has no wrapper yet.
        /// </summary>
        internal RouteOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Read-only view of the Java isCarpoolAllowed flag. The value is not cached in .NET, so
        /// each read makes a new JNI call. To change the flag, call SetCarpoolAllowed.
        /// </summary>
        public bool IsCarpoolAllowed
        {
            // The Java name and the JNI signature "()Z" (no arguments, boolean result) must match
            // the Java method exactly. Otherwise GetMethodID at the next line fails.
            [global::Android.Runtime.RegisterAttribute("isCarpoolAllowed", "()Z", "GetIsCarpoolAllowedHandler")]
            get
            {
                // This lazy lookup happens on the first read only. After that, the cached ID skips
                // the reflective lookup.
                if (id_isCarpoolAllowed == IntPtr.Zero)
                    id_isCarpoolAllowed = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "isCarpoolAllowed", "()Z");
                try
                {
                    // Calls the Java getter on this object's Handle and returns the jboolean
                    // converted to a .NET bool.
                    return global::Android.Runtime.JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_isCarpoolAllowed);
                }
                finally
                {
                }
            }
        }
        /// <summary>
        /// Number of routes the Java object reports through getRouteCount ("()I", an int). The
        /// property is read-only. Use SetRouteCount to change it; .NET passes that value through
        /// without a range check.
        /// </summary>
        public int RouteCount
        {
            [global::Android.Runtime.RegisterAttribute("getRouteCount", "()I", "GetGetRouteCountHandler")]
            get
            {
                // On first use this fills id_getRouteCount, which every later read of RouteCount
                // on any instance reuses.
                if (id_getRouteCount == IntPtr.Zero)
                    id_getRouteCount = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getRouteCount", "()I");
                try
                {
                    // Returns the Java int unchanged, with no conversion or clamping on the .NET
                    // side.
                    return global::Android.Runtime.JNIEnv.CallIntMethod(((global::Java.Lang.Object)this).Handle, id_getRouteCount);
                }
                finally
                {
                }
            }
        }
        /// <summary>
        /// Current route type as a RouteOptions.Type wrapper around the Java enum constant. Compare
        /// it with Type.Fastest or Type.Shortest to find out which is set.
        /// </summary>
        public RouteOptions.Type RouteType
        {
            // The return part of the signature names the nested Java enum with '$'. This is the
            // JNI spelling for an inner class.
            [global::Android.Runtime.RegisterAttribute("getRouteType", "()Lcom/here/android/mpa/routing/RouteOptions$Type;", "GetGetRouteTypeHandler")]
            get
            {
                if (id_getRouteType == IntPtr.Zero)
                    id_getRouteType = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getRouteType", "()Lcom/here/android/mpa/routing/RouteOptions$Type;");
                try
                {
                    // GetObject takes over the local reference that CallObjectMethod returns
                    // (TransferLocalRef), so the wrapper now owns it. A Java null result comes
                    // back as null.
                    return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions.Type>(global::Android.Runtime.JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getRouteType), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }
        /// <summary>
        /// Start direction as a plain int from getStartDirection. The .NET side gives it no unit or
        /// range. SetStartDirection writes it.
        /// </summary>
        public int StartDirection
        {
            [global::Android.Runtime.RegisterAttribute("getStartDirection", "()I", "GetGetStartDirectionHandler")]
            get
            {
                // On first use this caches the "()I" method ID. Reads after that skip the lookup.
                if (id_getStartDirection == IntPtr.Zero)
                    id_getStartDirection = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getStartDirection", "()I");
                try
                {
                    // Returns the Java int as is.
                    return global::Android.Runtime.JNIEnv.CallIntMethod(((global::Java.Lang.Object)this).Handle, id_getStartDirection);
                }
                finally
                {
                }
            }
        }
        /// <summary>
        /// Registers this constructor as the Java no-argument constructor "()V".
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public RouteOptions() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle at this point means a Java object is already attached, so creating
            // a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                if (GetType() != typeof(RouteOptions))
                {
                    SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V", new JValue[0]);
                    return;
                }
                // Looks up the Java no-argument constructor once. It is cached in id_ctor for
                // every later new RouteOptions().
                if (id_ctor == IntPtr.Zero)
                    id_ctor = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                // Creation happens in two steps. StartCreateInstance allocates the Java object,
                // and SetHandle binds this wrapper to it while taking over the local reference.
                // FinishCreateInstance then runs the Java constructor on that same handle. The
                // wrapper is therefore attached before Java construction code runs.
                SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, class_ref, id_ctor);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Queries the Java flag for car shuttle trains. It is a method rather than a property, and
        /// SetCarShuttleTrainsAllowed is its writer.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("areCarShuttleTrainsAllowed", "()Z", "")]
        public bool AreCarShuttleTrainsAllowed()
        {
            // Lookup is cached after the first call, like every other id_ field.
            if (id_areCarShuttleTrainsAllowed == IntPtr.Zero)
                id_areCarShuttleTrainsAllowed = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "areCarShuttleTrainsAllowed", "()Z");
            try
            {
                // Returns the boolean the Java object holds when the call is made. Nothing is
                // stored on the .NET side.
                return global::Android.Runtime.JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_areCarShuttleTrainsAllowed);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Queries the dirt-road flag. Its writer is SetDirtRoadsAllowed.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("areDirtRoadsAllowed", "()Z", "")]
        public bool AreDirtRoadsAllowed()
        {
            if (id_areDirtRoadsAllowed == IntPtr.Zero)
                id_areDirtRoadsAllowed = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "areDirtRoadsAllowed", "()Z");
            try
            {
                // Makes a fresh JNI call each time, so a change made from Java code shows up at
                // once.
                return global::Android.Runtime.JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_areDirtRoadsAllowed);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Queries the ferry flag. Its writer is SetFerriesAllowed.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("areFerriesAllowed", "()Z", "")]
        public bool AreFerriesAllowed()
        {
            if (id_areFerriesAllowed == IntPtr.Zero)
                id_areFerriesAllowed = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "areFerriesAllowed", "()Z");
            try
            {
                return global::Android.Runtime.JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_areFerriesAllowed);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Queries the highway flag. Its writer is SetHighwaysAllowed.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("areHighwaysAllowed", "()Z", "")]
        public bool AreHighwaysAllowed()
        {
            if (id_areHighwaysAllowed == IntPtr.Zero)
                id_areHighwaysAllowed = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "areHighwaysAllowed", "()Z");
            try
            {
                return global::Android.Runtime.JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_areHighwaysAllowed);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Queries the parks flag. Its writer is SetParksAllowed.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("areParksAllowed", "()Z", "")]
        public bool AreParksAllowed()
        {
            if (id_areParksAllowed == IntPtr.Zero)
                id_areParksAllowed = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "areParksAllowed", "()Z");
            try
            {
                return global::Android.Runtime.JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_areParksAllowed);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Queries the toll-road flag. Its writer is SetTollRoadsAllowed.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("areTollRoadsAllowed", "()Z", "")]
        public bool AreTollRoadsAllowed()
        {
            if (id_areTollRoadsAllowed == IntPtr.Zero)
                id_areTollRoadsAllowed = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "areTollRoadsAllowed", "()Z");
            try
            {
                return global::Android.Runtime.JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_areTollRoadsAllowed);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Queries the tunnel flag. Its writer is SetTunnelsAllowed.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("areTunnelsAllowed", "()Z", "")]
        public bool AreTunnelsAllowed()
        {
            if (id_areTunnelsAllowed == IntPtr.Zero)
                id_areTunnelsAllowed = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "areTunnelsAllowed", "()Z");
            try
            {
                // Same pattern as the other area queries: a cached method ID and a boolean JNI
                // call on Handle.
                return global::Android.Runtime.JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_areTunnelsAllowed);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Calls Java getTime with one Date argument and returns the TimeType wrapper that Java
        /// gives back. The Date is passed by handle, so the Java method works on the same Java Date
        /// object the caller holds.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("getTime", "(Ljava/util/Date;)Lcom/here/android/mpa/routing/RouteOptions$TimeType;", "")]
        public unsafe global::Com.Here.Android.Mpa.Routing.RouteOptions.TimeType GetTime(global::Java.Util.Date p0)
        {
            // The cache field name includes the Date parameter because the Java signature takes
            // one.
            if (id_getTime_Ljava_util_Date_ == IntPtr.Zero)
                id_getTime_Ljava_util_Date_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getTime", "(Ljava/util/Date;)Lcom/here/android/mpa/routing/RouteOptions$TimeType;");
            // The argument buffer is stack memory. It lives only for this call and holds one slot
            // per Java parameter.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            __args[0] = new JValue(p0);
            // The result is taken over with TransferLocalRef, so the returned TimeType wrapper
            // owns its reference. A Java null result comes back as null.
            global::Com.Here.Android.Mpa.Routing.RouteOptions.TimeType __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions.TimeType>(global::Android.Runtime.JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getTime_Ljava_util_Date_, __args), JniHandleOwnership.TransferLocalRef);
            // The JValue holds only p0's raw handle. Without KeepAlive, the Date wrapper could be
            // collected and its Java reference released while the JNI call is still using it.
            global::System.GC.KeepAlive(p0);
            return __ret;
        }

        /// <summary>
        /// Returns the transport mode as a TransportMode wrapper, for example the same Java
        /// constant as TransportMode.Car. It is a method here, not a property.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("getTransportMode", "()Lcom/here/android/mpa/routing/RouteOptions$TransportMode;", "")]
        public global::Com.Here.Android.Mpa.Routing.RouteOptions.TransportMode GetTransportMode()
        {
            if (id_getTransportMode == IntPtr.Zero)
                id_getTransportMode = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getTransportMode", "()Lcom/here/android/mpa/routing/RouteOptions$TransportMode;");
            try
            {
                // Takes over the returned local reference. A Java null comes back as null.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions.TransportMode>(global::Android.Runtime.JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getTransportMode), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sets the car-shuttle-train flag in Java. It returns the RouteOptions that the Java
        /// setter returns, wrapped; when Java returns this same object, the calls can be chained.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setCarShuttleTrainsAllowed", "(Z)Lcom/here/android/mpa/routing/RouteOptions;", "")]
        public unsafe global::Com.Here.Android.Mpa.Routing.RouteOptions SetCarShuttleTrainsAllowed(bool p0)
        {
            if (id_setCarShuttleTrainsAllowed_Z == IntPtr.Zero)
                id_setCarShuttleTrainsAllowed_Z = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setCarShuttleTrainsAllowed", "(Z)Lcom/here/android/mpa/routing/RouteOptions;");
            try
            {
                // Only a bool is passed, so no GC.KeepAlive is needed, unlike the setters that
                // take object arguments.
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                __args[0] = new JValue(p0);
                // The setter's Java result, a RouteOptions, is wrapped with TransferLocalRef. The
                // wrapper found or made by GetObject is what the caller gets back.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions>(global::Android.Runtime.JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_setCarShuttleTrainsAllowed_Z, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes the carpool flag. This is the only flag that is read through a property,
        /// IsCarpoolAllowed, rather than an AreXxxAllowed method.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setCarpoolAllowed", "(Z)Lcom/here/android/mpa/routing/RouteOptions;", "")]
        public unsafe global::Com.Here.Android.Mpa.Routing.RouteOptions SetCarpoolAllowed(bool p0)
        {
            if (id_setCarpoolAllowed_Z == IntPtr.Zero)
                id_setCarpoolAllowed_Z = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setCarpoolAllowed", "(Z)Lcom/here/android/mpa/routing/RouteOptions;");
            try
            {
                // JValue(bool) encodes the argument as a JNI boolean to match the "(Z)" signature.
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                __args[0] = new JValue(p0);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions>(global::Android.Runtime.JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_setCarpoolAllowed_Z, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes the dirt-road flag. AreDirtRoadsAllowed reads it back.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setDirtRoadsAllowed", "(Z)Lcom/here/android/mpa/routing/RouteOptions;", "")]
        public unsafe global::Com.Here.Android.Mpa.Routing.RouteOptions SetDirtRoadsAllowed(bool p0)
        {
            if (id_setDirtRoadsAllowed_Z == IntPtr.Zero)
                id_setDirtRoadsAllowed_Z = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setDirtRoadsAllowed", "(Z)Lcom/here/android/mpa/routing/RouteOptions;");
            try
            {
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                __args[0] = new JValue(p0);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions>(global::Android.Runtime.JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_setDirtRoadsAllowed_Z, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes the ferry flag. AreFerriesAllowed reads it back.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setFerriesAllowed", "(Z)Lcom/here/android/mpa/routing/RouteOptions;", "")]
        public unsafe global::Com.Here.Android.Mpa.Routing.RouteOptions SetFerriesAllowed(bool p0)
        {
            if (id_setFerriesAllowed_Z == IntPtr.Zero)
                id_setFerriesAllowed_Z = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setFerriesAllowed", "(Z)Lcom/here/android/mpa/routing/RouteOptions;");
            try
            {
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                __args[0] = new JValue(p0);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions>(global::Android.Runtime.JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_setFerriesAllowed_Z, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes the highway flag. AreHighwaysAllowed reads it back.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setHighwaysAllowed", "(Z)Lcom/here/android/mpa/routing/RouteOptions;", "")]
        public unsafe global::Com.Here.Android.Mpa.Routing.RouteOptions SetHighwaysAllowed(bool p0)
        {
            if (id_setHighwaysAllowed_Z == IntPtr.Zero)
                id_setHighwaysAllowed_Z = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setHighwaysAllowed", "(Z)Lcom/here/android/mpa/routing/RouteOptions;");
            try
            {
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                __args[0] = new JValue(p0);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions>(global::Android.Runtime.JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_setHighwaysAllowed_Z, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes the parks flag. AreParksAllowed reads it back.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setParksAllowed", "(Z)Lcom/here/android/mpa/routing/RouteOptions;", "")]
        public unsafe global::Com.Here.Android.Mpa.Routing.RouteOptions SetParksAllowed(bool p0)
        {
            if (id_setParksAllowed_Z == IntPtr.Zero)
                id_setParksAllowed_Z = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setParksAllowed", "(Z)Lcom/here/android/mpa/routing/RouteOptions;");
            try
            {
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                __args[0] = new JValue(p0);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions>(global::Android.Runtime.JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_setParksAllowed_Z, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes the route count that the RouteCount property reads. The int goes to Java
        /// unchanged, so zero, negative or very large values reach Java as given.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setRouteCount", "(I)Lcom/here/android/mpa/routing/RouteOptions;", "")]
        public unsafe global::Com.Here.Android.Mpa.Routing.RouteOptions SetRouteCount(int p0)
        {
            if (id_setRouteCount_I == IntPtr.Zero)
                id_setRouteCount_I = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setRouteCount", "(I)Lcom/here/android/mpa/routing/RouteOptions;");
            try
            {
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                // JValue(int) matches the "(I)" parameter in the signature.
                __args[0] = new JValue(p0);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions>(global::Android.Runtime.JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_setRouteCount_I, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes the route type. Pass Type.Fastest or Type.Shortest, or a result of Type.ValueOf.
        /// Unlike the flag setters, it has no try block and keeps p0 alive after the call.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setRouteType", "(Lcom/here/android/mpa/routing/RouteOptions$Type;)Lcom/here/android/mpa/routing/RouteOptions;", "")]
        public unsafe global::Com.Here.Android.Mpa.Routing.RouteOptions SetRouteType(global::Com.Here.Android.Mpa.Routing.RouteOptions.Type p0)
        {
            if (id_setRouteType_Lcom_here_android_mpa_routing_RouteOptions_Type_ == IntPtr.Zero)
                id_setRouteType_Lcom_here_android_mpa_routing_RouteOptions_Type_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setRouteType", "(Lcom/here/android/mpa/routing/RouteOptions$Type;)Lcom/here/android/mpa/routing/RouteOptions;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            // Only the enum wrapper's handle goes into the buffer, which is why the KeepAlive
            // below is needed.
            __args[0] = new JValue(p0);
            global::Com.Here.Android.Mpa.Routing.RouteOptions __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions>(global::Android.Runtime.JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_setRouteType_Lcom_here_android_mpa_routing_RouteOptions_Type_, __args), JniHandleOwnership.TransferLocalRef);
            // Keeps the Type wrapper reachable until the JNI call has returned, so its Java
            // reference stays valid during the call.
            global::System.GC.KeepAlive(p0);
            return __ret;
        }

        /// <summary>
        /// Writes the int that the StartDirection property reads. The .NET side applies no unit
        /// conversion or range check.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setStartDirection", "(I)Lcom/here/android/mpa/routing/RouteOptions;", "")]
        public unsafe global::Com.Here.Android.Mpa.Routing.RouteOptions SetStartDirection(int p0)
        {
            if (id_setStartDirection_I == IntPtr.Zero)
                id_setStartDirection_I = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setStartDirection", "(I)Lcom/here/android/mpa/routing/RouteOptions;");
            try
            {
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                __args[0] = new JValue(p0);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions>(global::Android.Runtime.JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_setStartDirection_I, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sets the time and says whether it is an arrival or a departure time, through
        /// TimeType.Arrival or TimeType.Departure. The two arguments must keep the order of the
        /// Java signature: Date first, then TimeType.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setTime", "(Ljava/util/Date;Lcom/here/android/mpa/routing/RouteOptions$TimeType;)Lcom/here/android/mpa/routing/RouteOptions;", "")]
        public unsafe global::Com.Here.Android.Mpa.Routing.RouteOptions SetTime(global::Java.Util.Date p0, global::Com.Here.Android.Mpa.Routing.RouteOptions.TimeType p1)
        {
            if (id_setTime_Ljava_util_Date_Lcom_here_android_mpa_routing_RouteOptions_TimeType_ == IntPtr.Zero)
                id_setTime_Ljava_util_Date_Lcom_here_android_mpa_routing_RouteOptions_TimeType_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setTime", "(Ljava/util/Date;Lcom/here/android/mpa/routing/RouteOptions$TimeType;)Lcom/here/android/mpa/routing/RouteOptions;");
            // Two slots, one per Java parameter. Slot 0 must hold the Date and slot 1 the
            // TimeType, or the JNI call would receive mismatched types.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            // The returned RouteOptions is wrapped with TransferLocalRef, like the other setters.
            global::Com.Here.Android.Mpa.Routing.RouteOptions __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions>(global::Android.Runtime.JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_setTime_Ljava_util_Date_Lcom_here_android_mpa_routing_RouteOptions_TimeType_, __args), JniHandleOwnership.TransferLocalRef);
            // Both argument wrappers are kept alive until the call returns, because the buffer
            // holds only their raw handles.
            global::System.GC.KeepAlive(p0);
            global::System.GC.KeepAlive(p1);
            return __ret;
        }

        /// <summary>
        /// Writes the toll-road flag. AreTollRoadsAllowed reads it back.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setTollRoadsAllowed", "(Z)Lcom/here/android/mpa/routing/RouteOptions;", "")]
        public unsafe global::Com.Here.Android.Mpa.Routing.RouteOptions SetTollRoadsAllowed(bool p0)
        {
            if (id_setTollRoadsAllowed_Z == IntPtr.Zero)
                id_setTollRoadsAllowed_Z = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setTollRoadsAllowed", "(Z)Lcom/here/android/mpa/routing/RouteOptions;");
            try
            {
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                __args[0] = new JValue(p0);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions>(global::Android.Runtime.JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_setTollRoadsAllowed_Z, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes the transport mode, for example TransportMode.Car or TransportMode.Pedestrian.
        /// GetTransportMode reads it back.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setTransportMode", "(Lcom/here/android/mpa/routing/RouteOptions$TransportMode;)Lcom/here/android/mpa/routing/RouteOptions;", "")]
        public unsafe global::Com.Here.Android.Mpa.Routing.RouteOptions SetTransportMode(global::Com.Here.Android.Mpa.Routing.RouteOptions.TransportMode p0)
        {
            if (id_setTransportMode_Lcom_here_android_mpa_routing_RouteOptions_TransportMode_ == IntPtr.Zero)
                id_setTransportMode_Lcom_here_android_mpa_routing_RouteOptions_TransportMode_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setTransportMode", "(Lcom/here/android/mpa/routing/RouteOptions$TransportMode;)Lcom/here/android/mpa/routing/RouteOptions;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            __args[0] = new JValue(p0);
            global::Com.Here.Android.Mpa.Routing.RouteOptions __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions>(global::Android.Runtime.JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_setTransportMode_Lcom_here_android_mpa_routing_RouteOptions_TransportMode_, __args), JniHandleOwnership.TransferLocalRef);
            // Keeps the TransportMode wrapper alive until the JNI call has used its handle.
            global::System.GC.KeepAlive(p0);
            return __ret;
        }

        /// <summary>
        /// Writes the tunnel flag. AreTunnelsAllowed reads it back.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setTunnelsAllowed", "(Z)Lcom/here/android/mpa/routing/RouteOptions;", "")]
        public unsafe global::Com.Here.Android.Mpa.Routing.RouteOptions SetTunnelsAllowed(bool p0)
        {
            if (id_setTunnelsAllowed_Z == IntPtr.Zero)
                id_setTunnelsAllowed_Z = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setTunnelsAllowed", "(Z)Lcom/here/android/mpa/routing/RouteOptions;");
            try
            {
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                __args[0] = new JValue(p0);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions>(global::Android.Runtime.JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_setTunnelsAllowed_Z, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Wraps the Java enum RouteOptions$Type, which RouteType and SetRouteType use. Instances
        /// come only from Java, through the static properties, ValueOf, Values, or the RouteType
        /// getter.
        /// </summary>
        [global::Android.Runtime.Register("com/here/android/mpa/routing/RouteOptions$Type", DoNotGenerateAcw = true)]
        public sealed class Type : global::Java.Lang.Enum
        {
            /// <summary>
            /// Static field IDs for the two constants this wrapper exposes. Each is filled on its
            /// first read.
            /// </summary>
            private static IntPtr FASTEST_jfieldId;
            private static IntPtr SHORTEST_jfieldId;
            /// <summary>
            /// This is a separate cache from the outer class's java_class_handle, because each
            /// nested class resolves its own Java class.
            /// </summary>
            internal static IntPtr java_class_handle;
            /// <summary>
            /// Resolves the inner class by its '$' name. Like the outer class_ref, it looks the
            /// class up only while the cached handle is zero.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get
                {
                    return global::Android.Runtime.JNIEnv.FindClass("com/here/android/mpa/routing/RouteOptions$Type", ref java_class_handle);
                }
            }
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return class_ref;
                }
            }
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return typeof(global::Com.Here.Android.Mpa.Routing.RouteOptions.Type);
                }
            }
            /// <summary>
            /// Reads the Java static field FASTEST on each access and wraps it. The wrapper holds
            /// the same Java constant that SetRouteType expects.
            /// </summary>
            [global::Android.Runtime.Register("FASTEST")]
            public static global::Com.Here.Android.Mpa.Routing.RouteOptions.Type Fastest
            {
                get
                {
                    if (FASTEST_jfieldId == IntPtr.Zero)
                        FASTEST_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID(class_ref, "FASTEST", "Lcom/here/android/mpa/routing/RouteOptions$Type;");
                    // GetStaticObjectField returns a local reference, and the next line hands it
                    // over to the wrapper.
                    IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField(class_ref, FASTEST_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions.Type>(__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Same as Fastest, but for the Java constant SHORTEST.
            /// </summary>
            [global::Android.Runtime.Register("SHORTEST")]
            public static global::Com.Here.Android.Mpa.Routing.RouteOptions.Type Shortest
            {
                get
                {
                    if (SHORTEST_jfieldId == IntPtr.Zero)
                        SHORTEST_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID(class_ref, "SHORTEST", "Lcom/here/android/mpa/routing/RouteOptions$Type;");
                    IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField(class_ref, SHORTEST_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions.Type>(__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Used by GetObject to wrap a Java Type reference; no new Java object is made here.
            /// </summary>
            internal Type(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
            /// <summary>
            /// Cached ID of the static valueOf method, filled on the first ValueOf call.
            /// </summary>
            private static IntPtr id_valueOf_Ljava_lang_String_;
            [global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lcom/here/android/mpa/routing/RouteOptions$Type;", "")]
            public static unsafe global::Com.Here.Android.Mpa.Routing.RouteOptions.Type ValueOf(string p0)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/here/android/mpa/routing/RouteOptions$Type;");
                // Copies the .NET string into a new Java string, which is a local reference this
                // method owns. The finally block releases it.
                IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
                try
                {
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                    __args[0] = new JValue(native_p0);
                    // Calls the static method on class_ref rather than on an instance. It takes
                    // over the returned constant's local reference.
                    global::Com.Here.Android.Mpa.Routing.RouteOptions.Type __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions.Type>(global::Android.Runtime.JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
                finally
                {
                    // Frees the Java string whether valueOf succeeds or throws. Without it, each
                    // call would leave a local reference behind until the JNI frame ends.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            private static IntPtr id_values;
            [global::Android.Runtime.RegisterAttribute("values", "()[Lcom/here/android/mpa/routing/RouteOptions$Type;", "")]
            public static unsafe global::Com.Here.Android.Mpa.Routing.RouteOptions.Type[] Values()
            {
                if (id_values == IntPtr.Zero)
                    id_values = global::Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/here/android/mpa/routing/RouteOptions$Type;");
                try
                {
                    // GetArray converts the returned Java array into a .NET array of Type wrappers
                    // and takes over the array's local reference.
                    return (global::Com.Here.Android.Mpa.Routing.RouteOptions.Type[])global::Android.Runtime.JNIEnv.GetArray(global::Android.Runtime.JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(global::Com.Here.Android.Mpa.Routing.RouteOptions.Type));
                }
                finally
                {
                }
            }

        }
        /// <summary>
        /// Wraps the Java enum RouteOptions$TimeType. SetTime takes it, and GetTime returns it, to
        /// mark whether a time is an arrival or a departure time.
        /// </summary>
        [global::Android.Runtime.Register("com/here/android/mpa/routing/RouteOptions$TimeType", DoNotGenerateAcw = true)]
        public sealed class TimeType : global::Java.Lang.Enum
        {
            /// <summary>
            /// Field IDs for ARRIVAL and DEPARTURE, each cached on its first read.
            /// </summary>
            private static IntPtr ARRIVAL_jfieldId;
            private static IntPtr DEPARTURE_jfieldId;
            /// <summary>
            /// This class's own class cache, kept apart from those of the outer class and the other
            /// nested enums.
            /// </summary>
            internal static IntPtr java_class_handle;
            /// <summary>
            /// Looks up the '$'-named inner class once and returns the cached reference after that.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get
                {
                    return global::Android.Runtime.JNIEnv.FindClass("com/here/android/mpa/routing/RouteOptions$TimeType", ref java_class_handle);
                }
            }
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return class_ref;
                }
            }
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return typeof(global::Com.Here.Android.Mpa.Routing.RouteOptions.TimeType);
                }
            }
            /// <summary>
            /// Reads the Java ARRIVAL constant on each access. Pass it to SetTime to mark the Date
            /// as an arrival time.
            /// </summary>
            [global::Android.Runtime.Register("ARRIVAL")]
            public static global::Com.Here.Android.Mpa.Routing.RouteOptions.TimeType Arrival
            {
                get
                {
                    if (ARRIVAL_jfieldId == IntPtr.Zero)
                        ARRIVAL_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID(class_ref, "ARRIVAL", "Lcom/here/android/mpa/routing/RouteOptions$TimeType;");
                    // A local reference from JNI, which the wrapper takes over on the next line.
                    IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField(class_ref, ARRIVAL_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions.TimeType>(__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Reads the Java DEPARTURE constant on each access. Pass it to SetTime to mark the
            /// Date as a departure time.
            /// </summary>
            [global::Android.Runtime.Register("DEPARTURE")]
            public static global::Com.Here.Android.Mpa.Routing.RouteOptions.TimeType Departure
            {
                get
                {
                    if (DEPARTURE_jfieldId == IntPtr.Zero)
                        DEPARTURE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID(class_ref, "DEPARTURE", "Lcom/here/android/mpa/routing/RouteOptions$TimeType;");
                    IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField(class_ref, DEPARTURE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions.TimeType>(__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Wrapping constructor used when Java hands back a TimeType reference.
            /// </summary>
            internal TimeType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
            private static IntPtr id_valueOf_Ljava_lang_String_;
            [global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lcom/here/android/mpa/routing/RouteOptions$TimeType;", "")]
            public static unsafe global::Com.Here.Android.Mpa.Routing.RouteOptions.TimeType ValueOf(string p0)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/here/android/mpa/routing/RouteOptions$TimeType;");
                // The Java string is a local reference owned here. The finally block deletes it on
                // every path.
                IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
                try
                {
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                    __args[0] = new JValue(native_p0);
                    global::Com.Here.Android.Mpa.Routing.RouteOptions.TimeType __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions.TimeType>(global::Android.Runtime.JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
                finally
                {
                    // Releases the temporary Java string even when the lookup throws.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            private static IntPtr id_values;
            [global::Android.Runtime.RegisterAttribute("values", "()[Lcom/here/android/mpa/routing/RouteOptions$TimeType;", "")]
            public static unsafe global::Com.Here.Android.Mpa.Routing.RouteOptions.TimeType[] Values()
            {
                if (id_values == IntPtr.Zero)
                    id_values = global::Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/here/android/mpa/routing/RouteOptions$TimeType;");
                try
                {
                    // Converts the Java array element by element into TimeType wrappers and takes
                    // over the array reference.
                    return (global::Com.Here.Android.Mpa.Routing.RouteOptions.TimeType[])global::Android.Runtime.JNIEnv.GetArray(global::Android.Runtime.JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(global::Com.Here.Android.Mpa.Routing.RouteOptions.TimeType));
                }
                finally
                {
                }
            }

        }
        /// <summary>
        /// Wraps the Java enum RouteOptions$TransportMode, which GetTransportMode and
        /// SetTransportMode use. It exposes three constants: Car, Pedestrian and Undefined.
        /// </summary>
        [global::Android.Runtime.Register("com/here/android/mpa/routing/RouteOptions$TransportMode", DoNotGenerateAcw = true)]
        public sealed class TransportMode : global::Java.Lang.Enum
        {
            /// <summary>
            /// Field IDs for the three exposed constants, each cached the first time its property
            /// is read.
            /// </summary>
            private static IntPtr CAR_jfieldId;
            private static IntPtr PEDESTRIAN_jfieldId;
            private static IntPtr UNDEFINED_jfieldId;
            /// <summary>
            /// This enum's own cached class reference, resolved through class_ref below.
            /// </summary>
            internal static IntPtr java_class_handle;
            /// <summary>
            /// Looks up the '$'-named inner class once and reuses it for every field and method
            /// lookup in this class.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get
                {
                    return global::Android.Runtime.JNIEnv.FindClass("com/here/android/mpa/routing/RouteOptions$TransportMode", ref java_class_handle);
                }
            }
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return class_ref;
                }
            }
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return typeof(global::Com.Here.Android.Mpa.Routing.RouteOptions.TransportMode);
                }
            }
            /// <summary>
            /// Reads the Java CAR constant on each access and wraps it for SetTransportMode.
            /// </summary>
            [global::Android.Runtime.Register("CAR")]
            public static global::Com.Here.Android.Mpa.Routing.RouteOptions.TransportMode Car
            {
                get
                {
                    if (CAR_jfieldId == IntPtr.Zero)
                        CAR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID(class_ref, "CAR", "Lcom/here/android/mpa/routing/RouteOptions$TransportMode;");
                    // The local reference from the static field read is handed over to the wrapper
                    // on the next line.
                    IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField(class_ref, CAR_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions.TransportMode>(__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Reads the Java PEDESTRIAN constant on each access.
            /// </summary>
            [global::Android.Runtime.Register("PEDESTRIAN")]
            public static global::Com.Here.Android.Mpa.Routing.RouteOptions.TransportMode Pedestrian
            {
                get
                {
                    if (PEDESTRIAN_jfieldId == IntPtr.Zero)
                        PEDESTRIAN_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID(class_ref, "PEDESTRIAN", "Lcom/here/android/mpa/routing/RouteOptions$TransportMode;");
                    IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField(class_ref, PEDESTRIAN_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions.TransportMode>(__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Reads the Java UNDEFINED constant on each access. It may be compared with the result
            /// of GetTransportMode.
            /// </summary>
            [global::Android.Runtime.Register("UNDEFINED")]
            public static global::Com.Here.Android.Mpa.Routing.RouteOptions.TransportMode Undefined
            {
                get
                {
                    if (UNDEFINED_jfieldId == IntPtr.Zero)
                        UNDEFINED_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID(class_ref, "UNDEFINED", "Lcom/here/android/mpa/routing/RouteOptions$TransportMode;");
                    IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField(class_ref, UNDEFINED_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions.TransportMode>(__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Wrapping constructor that GetObject uses for TransportMode references returned by
            /// Java.
            /// </summary>
            internal TransportMode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
            private static IntPtr id_valueOf_Ljava_lang_String_;
            [global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lcom/here/android/mpa/routing/RouteOptions$TransportMode;", "")]
            public static unsafe global::Com.Here.Android.Mpa.Routing.RouteOptions.TransportMode ValueOf(string p0)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/here/android/mpa/routing/RouteOptions$TransportMode;");
                // Temporary Java copy of the name, owned by this method and deleted in the finally
                // block.
                IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
                try
                {
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                    __args[0] = new JValue(native_p0);
                    global::Com.Here.Android.Mpa.Routing.RouteOptions.TransportMode __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Routing.RouteOptions.TransportMode>(global::Android.Runtime.JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
                finally
                {
                    // Frees the temporary string on both the success path and the exception path.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            private static IntPtr id_values;
            [global::Android.Runtime.RegisterAttribute("values", "()[Lcom/here/android/mpa/routing/RouteOptions$TransportMode;", "")]
            public static unsafe global::Com.Here.Android.Mpa.Routing.RouteOptions.TransportMode[] Values()
            {
                if (id_values == IntPtr.Zero)
                    id_values = global::Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/here/android/mpa/routing/RouteOptions$TransportMode;");
                try
                {
                    // GetArray builds the .NET array of TransportMode wrappers and takes over the
                    // Java array's local reference.
                    return (global::Com.Here.Android.Mpa.Routing.RouteOptions.TransportMode[])global::Android.Runtime.JNIEnv.GetArray(global::Android.Runtime.JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(global::Com.Here.Android.Mpa.Routing.RouteOptions.TransportMode));
                }
                finally
                {
                }
            }

        }
    }
}
