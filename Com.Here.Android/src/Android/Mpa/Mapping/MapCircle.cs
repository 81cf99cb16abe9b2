using System;
using Android.Runtime;

namespace Com.Here.Android.Mpa.Mapping
{

  /// <summary>
  /// <para>A circle which can be rendered on the map.</para>
  /// </summary>
  /// <java-name>
  /// com/here/android/mpa/mapping/MapCircle
  /// </java-name>
  [global::Android.Runtime.Register("com/here/android/mpa/mapping/MapCircle", DoNotGenerateAcw=true)]
  public sealed class MapCircle : global::Com.Here.Android.Mpa.Mapping.MapObject
  {

    internal static IntPtr java_class_handle;
    static IntPtr id_ctor_DLcom_here_android_mpa_common_GeoCoordinate_;
    static IntPtr id_getCenter;
    static IntPtr id_getFillColor;
    static IntPtr id_getLineColor;
    static IntPtr id_getLineWidth;
    static IntPtr id_getRadius;
    static IntPtr id_getType;
    static IntPtr id_setCenter_Lcom_here_android_mpa_common_GeoCoordinate_;
    static IntPtr id_setFillColor_I;
    static IntPtr id_setLineColor_I;
    static IntPtr id_setLineWidth_I;
    static IntPtr id_setRadius_D;

    internal static IntPtr class_ref {
      get {
        // Resolves the Java class once and caches its global reference in java_class_handle; every
        // method-ID lookup in this class depends on it.
        return JNIEnv.FindClass ("com/here/android/mpa/mapping/MapCircle", ref java_class_handle);
      }
    }

    /// <summary>
    /// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
    /// binding stops at, so that calls from a managed subclass still reach the Java implementation.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return typeof (MapCircle); }
    }

    /// <summary>
    /// Used by the runtime to wrap an existing Java MapCircle; transfer decides whether this
    /// wrapper takes ownership of the incoming JNI reference.
    /// </summary>
    internal MapCircle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// <para>Creates a MapCircle with the given radius and center coordinate.</para>
    /// </summary>
    /// <param name="p0">
    /// <para>In meters. Its value should be greater than zero; otherwise it will be clamped to zero.</para>
    /// </param>
    /// <param name="p1">
    /// <para>Map center coordinate.</para>
    /// </param>
    /// <java-name>
    /// &lt;init&gt;
    /// </java-name>
    [global::Android.Runtime.Register (".ctor", "(DLcom/here/android/mpa/common/GeoCoordinate;)V", "")]
    public unsafe MapCircle (double p0, global::Com.Here.Android.Mpa.Common.GeoCoordinate p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
            const string __id = "(DLcom/here/android/mpa/common/GeoCoordinate;)V";
            // A non-zero Handle means the Java object already exists, for instance when it was
            // created from the Java side and is being wrapped here, so a second Java instance must
            // not be made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Argument order must match the JNI signature
                // "(DLcom/here/android/mpa/common/GeoCoordinate;)V": the radius comes first, then
                // the center.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // A managed subclass needs its own Java peer type, so creation goes by the runtime
                // type rather than the cached constructor ID; the cached ID would only build a
                // plain MapCircle and lose the subclass's overrides.
                if (((object) this).GetType () != typeof (MapCircle)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), __id, __args),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
                    return;
                }

                // Method IDs are looked up once and then reused; a zero value means the lookup has
                // not happened yet. If two threads race here, both store the same ID, so the
                // repeated lookup does no harm.
                if (id_ctor_DLcom_here_android_mpa_common_GeoCoordinate_ == IntPtr.Zero)
                    id_ctor_DLcom_here_android_mpa_common_GeoCoordinate_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_DLcom_here_android_mpa_common_GeoCoordinate_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_DLcom_here_android_mpa_common_GeoCoordinate_, __args);
            } finally {
                // Keeps the managed coordinate reachable until the Java constructor has returned,
                // so its Java peer cannot be collected while the native side is still reading the
                // argument.
                GC.KeepAlive (p1);
            }
        }

    /// <summary>
    /// <para>Gets the center coordinate of the MapCircle.</para>
    /// </summary>
    public global::Com.Here.Android.Mpa.Common.GeoCoordinate Center {
      [global::Android.Runtime.Register ("getCenter", "()Lcom/here/android/mpa/common/GeoCoordinate;", "GetGetCenterHandler")]
      get {
          if (id_getCenter == IntPtr.Zero)
              id_getCenter = JNIEnv.GetMethodID (class_ref, "getCenter", "()Lcom/here/android/mpa/common/GeoCoordinate;");
          try {
            // TransferLocalRef hands the returned local reference to the wrapper, which releases
            // it; a null result yields null.
            return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Common.GeoCoordinate> (JNIEnv.CallObjectMethod (Handle, id_getCenter), JniHandleOwnership.TransferLocalRef);
          } finally {
          }
      }
  }

    /// <summary>
    /// <para>Gets the fill color of the MapCircle.</para>
    /// </summary>
    public int FillColor {
      [global::Android.Runtime.Register ("getFillColor", "()I", "GetGetFillColorHandler")]
      get {
          if (id_getFillColor == IntPtr.Zero)
              id_getFillColor = JNIEnv.GetMethodID (class_ref, "getFillColor", "()I");
          try {
              // The colour is returned as the raw Java int, the same packed value that
              // SetFillColor accepts, with no conversion.
              return JNIEnv.CallIntMethod (Handle, id_getFillColor);
          } finally {
          }
      }
  }

    /// <summary>
    /// <para>Gets the line color of the MapCircle.</para>
    /// </summary>
    public int LineColor {
      [global::Android.Runtime.Register ("getLineColor", "()I", "GetGetLineColorHandler")]
      get {
          if (id_getLineColor == IntPtr.Zero)
              id_getLineColor = JNIEnv.GetMethodID (class_ref, "getLineColor", "()I");
          try {
              return JNIEnv.CallIntMethod (Handle, id_getLineColor);
          } finally {
          }
      }
  }

    /// <summary>
    /// <para>Gets the line width of the MapCircle.</para>
    /// </summary>
    public int LineWidth {
      [global::Android.Runtime.Register ("getLineWidth", "()I", "GetGetLineWidthHandler")]
      get {
          if (id_getLineWidth == IntPtr.Zero)
              id_getLineWidth = JNIEnv.GetMethodID (class_ref, "getLineWidth", "()I");
          try {
              return JNIEnv.CallIntMethod (Handle, id_getLineWidth);
          } finally {
          }
      }
  }

    /// <summary>
    /// <para>Gets the radius in meters of the MapCircle.</para>
    /// </summary>
    public double Radius {
      [global::Android.Runtime.Register ("getRadius", "()D", "GetGetRadiusHandler")]
      get {
          if (id_getRadius == IntPtr.Zero)
              id_getRadius = JNIEnv.GetMethodID (class_ref, "getRadius", "()D");
          try {
              return JNIEnv.CallDoubleMethod (Handle, id_getRadius);
          } finally {
          }
      }
  }

    /// <summary>
    /// <para>Gets the type of this MapObject</para>
    /// </summary>
    /// <returns>
    /// <para> Returns the type of this MapObject</para>
    /// </returns>
    /// <java-name>
    /// getType
    /// </java-name>
    [global::Android.Runtime.Register ("getType", "()Lcom/here/android/mpa/mapping/MapObject$Type;", "")]
    public override global::Com.Here.Android.Mpa.Mapping.MapObject.Type GetType ()
    {
      if (id_getType == IntPtr.Zero)
          id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/here/android/mpa/mapping/MapObject$Type;");
      try {
        // This overrides MapObject's getType, not object.GetType; the constructor casts to object
        // before calling GetType so that it gets the CLR type instead.
        return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapObject.Type> (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }

    /// <summary>
    /// <para>Sets the center coordinate of the MapCircle.</para>
    /// </summary>
    /// <returns>
    /// <para>A reference to the current MapCircle object.</para>
    /// </returns>
    /// <java-name>
    /// setCenter
    /// </java-name>
    [global::Android.Runtime.Register ("setCenter", "(Lcom/here/android/mpa/common/GeoCoordinate;)Lcom/here/android/mpa/mapping/MapCircle;", "")]
    public unsafe global::Com.Here.Android.Mpa.Mapping.MapCircle SetCenter (global::Com.Here.Android.Mpa.Common.GeoCoordinate p0)
    {
      if (id_setCenter_Lcom_here_android_mpa_common_GeoCoordinate_ == IntPtr.Zero)
          id_setCenter_Lcom_here_android_mpa_common_GeoCoordinate_ = JNIEnv.GetMethodID (class_ref, "setCenter", "(Lcom/here/android/mpa/common/GeoCoordinate;)Lcom/here/android/mpa/mapping/MapCircle;");
      try {
          JValue* __args = stackalloc JValue [1];
          __args [0] = new JValue (p0);
        // Java returns the same circle for chaining, and GetObject maps it back to a managed
        // wrapper.
        return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapCircle> (JNIEnv.CallObjectMethod (Handle, id_setCenter_Lcom_here_android_mpa_common_GeoCoordinate_, __args), JniHandleOwnership.TransferLocalRef);
      } finally {
        // p0 is only passed by handle inside the JValue, so it has to stay alive until the Java
        // call has returned.
        GC.KeepAlive (p0);
      }
    }

    /// <summary>
    /// <para>Sets the fill color of the circle. Valid value is rgba.</para>
    /// </summary>
    /// <returns>
    /// <para>A reference to the current MapCircle object.</para>
    /// </returns>
    /// <java-name>
    /// setFillColor
    /// </java-name>
    [global::Android.Runtime.Register ("setFillColor", "(I)Lcom/here/android/mpa/mapping/MapCircle;", "")]
    public unsafe global::Com.Here.Android.Mpa.Mapping.MapCircle SetFillColor (int p0)
    {
      if (id_setFillColor_I == IntPtr.Zero)
          id_setFillColor_I = JNIEnv.GetMethodID (class_ref, "setFillColor", "(I)Lcom/here/android/mpa/mapping/MapCircle;");
      try {
          JValue* __args = stackalloc JValue [1];
          __args [0] = new JValue (p0);
        // The int goes through unchanged; because it is a value type, no KeepAlive is needed,
        // unlike SetCenter.
        return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapCircle> (JNIEnv.CallObjectMethod (Handle, id_setFillColor_I, __args), JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }

    /// <summary>
    /// <para>Sets the line color of the circle. Valid value is rgba.</para>
    /// </summary>
    /// <returns>
    /// <para>A reference to the current MapCircle object.</para>
    /// </returns>
    /// <java-name>
    /// setLineColor
    /// </java-name>
    [global::Android.Runtime.Register ("setLineColor", "(I)Lcom/here/android/mpa/mapping/MapCircle;", "")]
    public unsafe global::Com.Here.Android.Mpa.Mapping.MapCircle SetLineColor (int p0)
    {
      if (id_setLineColor_I == IntPtr.Zero)
          id_setLineColor_I = JNIEnv.GetMethodID (class_ref, "setLineColor", "(I)Lcom/here/android/mpa/mapping/MapCircle;");
      try {
          JValue* __args = stackalloc JValue [1];
          __args [0] = new JValue (p0);
        return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapCircle> (JNIEnv.CallObjectMethod (Handle, id_setLineColor_I, __args), JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }

    /// <summary>
    /// <para>Sets the line width of the circle.</para>
    /// </summary>
    /// <returns>
    /// <para>A reference to the current MapCircle object.</para>
    /// </returns>
    /// <java-name>
    /// setLineWidth
    /// </java-name>
    [global::Android.Runtime.Register ("setLineWidth", "(I)Lcom/here/android/mpa/mapping/MapCircle;", "")]
    public unsafe global::Com.Here.Android.Mpa.Mapping.MapCircle SetLineWidth (int p0)
    {
      if (id_setLineWidth_I == IntPtr.Zero)
          id_setLineWidth_I = JNIEnv.GetMethodID (class_ref, "setLineWidth", "(I)Lcom/here/android/mpa/mapping/MapCircle;");
      try {
          JValue* __args = stackalloc JValue [1];
          __args [0] = new JValue (p0);
        return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapCircle> (JNIEnv.CallObjectMethod (Handle, id_setLineWidth_I, __args), JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }

    /// <summary>
    /// <para>Sets the radius in meters of the MapCircle.</para>
    /// </summary>
    /// <returns>
    /// <para>A reference to the current MapCircle object.</para>
    /// </returns>
    /// <java-name>
    /// setRadius
    /// </java-name>
    [global::Android.Runtime.Register ("setRadius", "(D)Lcom/here/android/mpa/mapping/MapCircle;", "")]
    public unsafe global::Com.Here.Android.Mpa.Mapping.MapCircle SetRadius (double p0)
    {
      if (id_setRadius_D == IntPtr.Zero)
          id_setRadius_D = JNIEnv.GetMethodID (class_ref, "setRadius", "(D)Lcom/here/android/mpa/mapping/MapCircle;");
      try {
          JValue* __args = stackalloc JValue [1];
          __args [0] = new JValue (p0);
        // The radius is passed as a Java double matching the "(D)" signature; any clamping of
        // values at or below zero is done on the Java side.
        return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapCircle> (JNIEnv.CallObjectMethod (Handle, id_setRadius_D, __args), JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }

  }
}
