/*
 * Exposes a Java map polyline object as a sealed managed class that offers line colour, line width
 * and type, all read or changed through JNI calls on the Java instance that Handle refers to. Each
 * member resolves its Java method ID once, keeps it in a static field and calls it on Handle,
 * using the class handle from class_ref. The GeoPolyline constructor creates the Java peer, and
 * the internal constructor wraps an existing reference. Unlike MapPolygon, there is no fill colour
 * and no way to replace the geometry after construction.
 */
using System;
using Android.Runtime;
using Com.Here.Android.Mpa.Common;
using Java.Interop;

namespace Com.Here.Android.Mpa.Mapping
{
    [global::Android.Runtime.RegisterAttribute("com/here/android/mpa/mapping/MapPolyline", DoNotGenerateAcw = true)]
    public sealed class MapPolyline : MapObject
    {
        /// <summary>
        /// Class handle cached by JNIEnv.FindClass; zero until the first class_ref read.
        /// </summary>
        internal static nint java_class_handle;
        /// <summary>
        /// Lazily filled JNI method IDs, one for each bound Java signature.
        /// </summary>
        static nint id_ctor_Lcom_here_android_mpa_common_GeoPolyline_;
        static nint id_getLineColor;
        static nint id_getLineWidth;
        static nint id_getType;
        static nint id_setLineColor_I;
        static nint id_setLineWidth_I;

        internal static nint class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/here/android/mpa/mapping/MapPolyline", ref java_class_handle);
            }
        }

        /// <summary>
        /// Identifies the Java class and managed type this wrapper binds, for use by the
        /// Java.Lang.Object base.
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
                return typeof(MapPolyline);
            }
        }

        /// <summary>
        /// Adopts a Java reference that already exists; no Java constructor runs.
        /// </summary>
        internal MapPolyline(nint javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds the Java polyline from the given geometry, which is fixed from then on because no
        /// setter replaces it.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "(Lcom/here/android/mpa/common/GeoPolyline;)V", "")]
        public unsafe MapPolyline(Com.Here.Android.Mpa.Common.GeoPolyline p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already being set means a peer exists, so construction stops without
            // creating another Java object.
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                JValue* __args = stackalloc JValue[1];
                // Null geometry is passed on as a null Java reference.
                __args[0] = new JValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // The cast to object reaches the CLR GetType, since GetType is overridden here to
                // return the Java map object type.
                if (((object)this).GetType() != typeof(MapPolyline))
                {
                    SetHandle(JNIEnv.StartCreateInstance(((object)this).GetType(), "(Lcom/here/android/mpa/common/GeoPolyline;)V", __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Lcom/here/android/mpa/common/GeoPolyline;)V", __args);
                    return;
                }

                if (id_ctor_Lcom_here_android_mpa_common_GeoPolyline_ == IntPtr.Zero)
                    id_ctor_Lcom_here_android_mpa_common_GeoPolyline_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/here/android/mpa/common/GeoPolyline;)V");
                // The handle is attached before FinishCreateInstance runs the Java constructor, so
                // the wrapper owns the new object's local reference from the start.
                SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_here_android_mpa_common_GeoPolyline_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_here_android_mpa_common_GeoPolyline_, __args);
            }
            finally
            {
                // Keeps the geometry wrapper alive until both create calls have returned.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Returns the colour int from Java exactly as Java reports it.
        /// </summary>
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
        /// Returns the Java-side object type; the local reference returned by the call becomes
        /// owned by the MapObject.Type wrapper.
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
        /// Sends the colour unchanged and wraps the object that Java returns, which is typed as
        /// MapPolyline for chaining.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setLineColor", "(I)Lcom/here/android/mpa/mapping/MapPolyline;", "")]
        public unsafe MapPolyline SetLineColor(int p0)
        {
            if (id_setLineColor_I == IntPtr.Zero)
                id_setLineColor_I = JNIEnv.GetMethodID(class_ref, "setLineColor", "(I)Lcom/here/android/mpa/mapping/MapPolyline;");
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Mapping.MapPolyline>(JNIEnv.CallObjectMethod(Handle, id_setLineColor_I, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Width goes to Java as an int with no check on this side; the result is wrapped the same
        /// way as in SetLineColor.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setLineWidth", "(I)Lcom/here/android/mpa/mapping/MapPolyline;", "")]
        public unsafe MapPolyline SetLineWidth(int p0)
        {
            if (id_setLineWidth_I == IntPtr.Zero)
                id_setLineWidth_I = JNIEnv.GetMethodID(class_ref, "setLineWidth", "(I)Lcom/here/android/mpa/mapping/MapPolyline;");
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                return global::Java.Lang.Object.GetObject<Com.Here.Android.Mpa.Mapping.MapPolyline>(JNIEnv.CallObjectMethod(Handle, id_setLineWidth_I, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }
    }
}
