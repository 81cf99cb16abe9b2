/*
 * Exposes a Java map polygon object as a sealed managed class, and forwards each colour and width
 * property read and each setter through JNI to the Java instance that Handle refers to. Each of
 * these members looks up its Java method ID on first use, stores it in a static field and then
 * calls it on Handle. class_ref supplies the class handle that those lookups need. The public
 * constructor creates a new Java peer from a GeoPolygon, while the internal constructor wraps a
 * reference that already exists.
 */
using System;
using Android.Runtime;
using Com.Here.Android.Mpa.Common;
using Java.Interop;

namespace Com.Here.Android.Mpa.Mapping
{
    [global::Android.Runtime.RegisterAttribute("com/here/android/mpa/mapping/MapPolygon", DoNotGenerateAcw = true)]
    public sealed class MapPolygon : MapObject
    {
        /// <summary>
        /// Class handle filled in by JNIEnv.FindClass on the first class_ref read and reused after
        /// that; zero means it has not been resolved yet.
        /// </summary>
        internal static nint java_class_handle;
        /// <summary>
        /// Each field below holds the JNI method ID for one Java signature. It starts at zero and
        /// is looked up the first time its member runs.
        /// </summary>
        static nint id_ctor_Lcom_here_android_mpa_common_GeoPolygon_;
        static nint id_getFillColor;
        static nint id_getLineColor;
        static nint id_getLineWidth;
        static nint id_getType;
        static nint id_setFillColor_I;
        static nint id_setGeoPolygon_Lcom_here_android_mpa_common_GeoPolygon_;
        static nint id_setLineColor_I;
        static nint id_setLineWidth_I;

        /// <summary>
        /// Resolves the Java class once and returns the cached handle on later reads; every
        /// GetMethodID call in this class depends on it.
        /// </summary>
        internal static nint class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/here/android/mpa/mapping/MapPolygon", ref java_class_handle);
            }
        }

        /// <summary>
        /// Tells the Java.Lang.Object base which Java class this wrapper binds to; ThresholdType
        /// below gives the matching managed type.
        /// </summary>
        protected override nint ThresholdClass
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
                return typeof(MapPolygon);
            }
        }

        /// <summary>
        /// Wraps an existing Java reference without running any Java constructor; transfer tells
        /// the base how to treat that reference.
        /// </summary>
        internal MapPolygon(nint javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java polygon object and attaches it to this wrapper through SetHandle.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "(Lcom/here/android/mpa/common/GeoPolygon;)V", "")]
        public unsafe MapPolygon(Com.Here.Android.Mpa.Common.GeoPolygon p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means this wrapper already has a Java peer, so no second Java
            // instance is created.
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                JValue* __args = stackalloc JValue[1];
                // A null polygon reaches Java as a null reference; no check is made on the managed
                // side.
                __args[0] = new JValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // The cast to object calls the CLR GetType, because this class's own GetType
                // returns the Java map object type. Any other runtime type would be created by
                // type name and signature instead of the cached constructor ID.
                if (((object)this).GetType() != typeof(MapPolygon))
                {
                    SetHandle(JNIEnv.StartCreateInstance(((object)this).GetType(), "(Lcom/here/android/mpa/common/GeoPolygon;)V", __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Lcom/here/android/mpa/common/GeoPolygon;)V", __args);
                    return;
                }

                if (id_ctor_Lcom_here_android_mpa_common_GeoPolygon_ == IntPtr.Zero)
                    id_ctor_Lcom_here_android_mpa_common_GeoPolygon_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/here/android/mpa/common/GeoPolygon;)V");
                // StartCreateInstance allocates the Java object and SetHandle takes over its local
                // reference. Only then does FinishCreateInstance run the constructor with the
                // polygon, so Handle is already valid while the constructor runs.
                SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_here_android_mpa_common_GeoPolygon_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_here_android_mpa_common_GeoPolygon_, __args);
            }
            finally
            {
                // Keeps the managed polygon reachable until the JNI calls finish, so its handle
                // stays in use for the whole call.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Returns the int that Java reports for the fill colour, with no conversion on this side.
        /// </summary>
        public int FillColor
        {
            [global::Android.Runtime.RegisterAttribute("getFillColor", "()I", "GetGetFillColorHandler")]
            get
            {
                // Looks up the method ID lazily, so the first read pays for GetMethodID and later
                // reads reuse the stored ID.
                if (id_getFillColor == IntPtr.Zero)
                    id_getFillColor = JNIEnv.GetMethodID(class_ref, "getFillColor", "()I");
                try
                {
                    return JNIEnv.CallIntMethod(Handle, id_getFillColor);
                }
                finally
                {
                }
            }
        }

        public int LineColor
        {
            [global::Android.Runtime.RegisterAttribute("getLineColor", "()I", "GetGetLineColorHandler")]
            get
            {
                if (id_getLineColor == IntPtr.Zero)
                    id_getLineColor = JNIEnv.GetMethodID(class_ref, "getLineColor", "()I");
                try
                {
                    return JNIEnv.CallIntMethod(Handle, id_getLineColor);
                }
                finally
                {
                }
            }
        }

        public int LineWidth
        {
            [global::Android.Runtime.RegisterAttribute("getLineWidth", "()I", "GetGetLineWidthHandler")]
            get
            {
                if (id_getLineWidth == IntPtr.Zero)
                    id_getLineWidth = JNIEnv.GetMethodID(class_ref, "getLineWidth", "()I");
                try
                {
                    return JNIEnv.CallIntMethod(Handle, id_getLineWidth);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Returns the Java-side map object type, not the CLR type. The returned local reference is
        /// handed to a MapObject.Type wrapper, which takes ownership of it.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("getType", "()Lcom/here/android/mpa/mapping/MapObject$Type;", "")]
        public override MapObject.Type GetType()
        {
            if (id_getType == IntPtr.Zero)
                id_getType = JNIEnv.GetMethodID(class_ref, "getType", "()Lcom/here/android/mpa/mapping/MapObject$Type;");
            try
            {
                return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Mapping.MapObject.Type>(JNIEnv.CallObjectMethod(Handle, id_getType), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Passes the int to Java unchanged and returns a wrapper for the object the Java setter
        /// returns, so calls can be chained.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setFillColor", "(I)Lcom/here/android/mpa/mapping/MapPolygon;", "")]
        public unsafe MapPolygon SetFillColor(int p0)
        {
            if (id_setFillColor_I == IntPtr.Zero)
                id_setFillColor_I = JNIEnv.GetMethodID(class_ref, "setFillColor", "(I)Lcom/here/android/mpa/mapping/MapPolygon;");
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Mapping.MapPolygon>(JNIEnv.CallObjectMethod(Handle, id_setFillColor_I, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Replaces the shape geometry. A null argument is sent as a null reference, and KeepAlive
        /// below keeps the argument alive until Java returns.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setGeoPolygon", "(Lcom/here/android/mpa/common/GeoPolygon;)Lcom/here/android/mpa/mapping/MapPolygon;", "")]
        public unsafe MapPolygon SetGeoPolygon(Com.Here.Android.Mpa.Common.GeoPolygon p0)
        {
            if (id_setGeoPolygon_Lcom_here_android_mpa_common_GeoPolygon_ == IntPtr.Zero)
                id_setGeoPolygon_Lcom_here_android_mpa_common_GeoPolygon_ = JNIEnv.GetMethodID(class_ref, "setGeoPolygon", "(Lcom/here/android/mpa/common/GeoPolygon;)Lcom/here/android/mpa/mapping/MapPolygon;");
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Mapping.MapPolygon>(JNIEnv.CallObjectMethod(Handle, id_setGeoPolygon_Lcom_here_android_mpa_common_GeoPolygon_, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Works like SetFillColor, but for the outline colour.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setLineColor", "(I)Lcom/here/android/mpa/mapping/MapPolygon;", "")]
        public unsafe MapPolygon SetLineColor(int p0)
        {
            if (id_setLineColor_I == IntPtr.Zero)
                id_setLineColor_I = JNIEnv.GetMethodID(class_ref, "setLineColor", "(I)Lcom/here/android/mpa/mapping/MapPolygon;");
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Mapping.MapPolygon>(JNIEnv.CallObjectMethod(Handle, id_setLineColor_I, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Passes the width to Java as an int with no range check here; Java decides how it handles
        /// values such as zero or negative widths.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setLineWidth", "(I)Lcom/here/android/mpa/mapping/MapPolygon;", "")]
        public unsafe MapPolygon SetLineWidth(int p0)
        {
            if (id_setLineWidth_I == IntPtr.Zero)
                id_setLineWidth_I = JNIEnv.GetMethodID(class_ref, "setLineWidth", "(I)Lcom/here/android/mpa/mapping/MapPolygon;");
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Mapping.MapPolygon>(JNIEnv.CallObjectMethod(Handle, id_setLineWidth_I, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }
    }
}
