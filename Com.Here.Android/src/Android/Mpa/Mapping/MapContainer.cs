using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Here.Android.Mpa.Mapping
{

  /// <summary>
  /// <para>Represents a grouping map object that can contain any number of MapObjects.</para>
  /// </summary>
  /// <java-name>
  /// com/here/android/mpa/mapping/MapContainer
  /// </java-name>
  [global::Android.Runtime.Register("com/here/android/mpa/mapping/MapContainer", DoNotGenerateAcw=true)]
  public sealed class MapContainer : global::Com.Here.Android.Mpa.Mapping.MapObject
  {

    internal static IntPtr java_class_handle;
    static IntPtr id_ctor;
    static IntPtr id_getAllMapObjects;
    static IntPtr id_addMapObject_Lcom_here_android_mpa_mapping_MapObject_;
    static IntPtr id_getType;
    static IntPtr id_removeAllMapObjects;
    static IntPtr id_removeMapObject_Lcom_here_android_mpa_mapping_MapObject_;

    internal static IntPtr class_ref {
      get {
        return JNIEnv.FindClass ("com/here/android/mpa/mapping/MapContainer", ref java_class_handle);
      }
    }

    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return typeof (MapContainer); }
    }

    internal MapContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// <para>Constructs a MapContainer.</para>
    /// </summary>
    /// <java-name>
    /// &lt;init&gt;
    /// </java-name>
    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public MapContainer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
            const string __id = "()V";
            // If a Java peer is already attached, it is wrapped instead of a new one being
            // created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Subclasses are created through their own Java peer type; the cached ID would
                // only build the base MapContainer.
                if (((object) this).GetType () != typeof (MapContainer)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), __id),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id);
                    return;
                }

                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", __id);
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                // Constructs a plain MapContainer with the no-argument constructor, using the ID
                // cached above.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

    /// <summary>
    /// <para>Gets a copy of all MapObjects managed by this MapContainer.</para>
    /// </summary>
    public IList<MapObject> AllMapObjects {
      [global::Android.Runtime.Register ("getAllMapObjects", "()Ljava/util/List;", "GetGetAllMapObjectsHandler")]
      get {
          if (id_getAllMapObjects == IntPtr.Zero)
              id_getAllMapObjects = JNIEnv.GetMethodID (class_ref, "getAllMapObjects", "()Ljava/util/List;");
          try {
            // This wraps the Java list returned by getAllMapObjects instead of copying it into a
            // managed list; each element is wrapped as a MapObject when it is accessed.
            return global::Android.Runtime.JavaList<global::Com.Here.Android.Mpa.Mapping.MapObject>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllMapObjects), JniHandleOwnership.TransferLocalRef);
          } finally {
          }
      }
  }

    /// <summary>
    /// <para>Adds a MapObject to this MapContainer with default z-index.</para>
    /// </summary>
    /// <returns>
    /// <para>True if the MapObject was added successfully, false otherwise. If the MapObject being added is currently attached to another MapContainer, this method will return false.</para>
    /// </returns>
    /// <java-name>
    /// addMapObject
    /// </java-name>
    [global::Android.Runtime.Register ("addMapObject", "(Lcom/here/android/mpa/mapping/MapObject;)Z", "")]
    public unsafe bool AddMapObject (global::Com.Here.Android.Mpa.Mapping.MapObject p0)
    {
      if (id_addMapObject_Lcom_here_android_mpa_mapping_MapObject_ == IntPtr.Zero)
          id_addMapObject_Lcom_here_android_mpa_mapping_MapObject_ = JNIEnv.GetMethodID (class_ref, "addMapObject", "(Lcom/here/android/mpa/mapping/MapObject;)Z");
      try {
          JValue* __args = stackalloc JValue [1];
          __args [0] = new JValue (p0);
          // The result can be false, for example when the object already belongs to another
          // container, so callers should check it instead of assuming the add succeeded.
          var __rm = JNIEnv.CallBooleanMethod (Handle, id_addMapObject_Lcom_here_android_mpa_mapping_MapObject_, __args);
        return __rm;
      } finally {
        // Holds the argument alive across the JNI call, because only its raw handle sits in
        // __args.
        GC.KeepAlive (p0);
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
        return global::Java.Lang.Object.GetObject<global::Com.Here.Android.Mpa.Mapping.MapObject.Type> (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }

    /// <summary>
    /// <para>Removes all existing MapObjects from this container. If any of the objects being removed are currently visible on the map, this will also remove them from the map.</para>
    /// </summary>
    /// <returns>
    /// <para>True if all MapObjects have been removed successfully, false otherwise.</para>
    /// </returns>
    /// <java-name>
    /// removeAllMapObjects
    /// </java-name>
    [global::Android.Runtime.Register ("removeAllMapObjects", "()Z", "")]
    public bool RemoveAllMapObjects ()
    {
      if (id_removeAllMapObjects == IntPtr.Zero)
          id_removeAllMapObjects = JNIEnv.GetMethodID (class_ref, "removeAllMapObjects", "()Z");
      try {
          // The result reports whether every object was removed, so a false return may leave the
          // container only partly emptied.
          return JNIEnv.CallBooleanMethod (Handle, id_removeAllMapObjects);
      } finally {
      }
    }

    /// <summary>
    /// <para>Remove a MapObject from this container. If the object being removed is currently visible on the map, it will also be removed from the map.</para>
    /// </summary>
    /// <returns>
    /// <para>True if the MapObject was removed successfully, false otherwise.</para>
    /// </returns>
    /// <java-name>
    /// removeMapObject
    /// </java-name>
    [global::Android.Runtime.Register ("removeMapObject", "(Lcom/here/android/mpa/mapping/MapObject;)Z", "")]
    public unsafe bool RemoveMapObject (global::Com.Here.Android.Mpa.Mapping.MapObject p0)
    {
      if (id_removeMapObject_Lcom_here_android_mpa_mapping_MapObject_ == IntPtr.Zero)
          id_removeMapObject_Lcom_here_android_mpa_mapping_MapObject_ = JNIEnv.GetMethodID (class_ref, "removeMapObject", "(Lcom/here/android/mpa/mapping/MapObject;)Z");
      try {
          JValue* __args = stackalloc JValue [1];
          __args [0] = new JValue (p0);
          // Returns the Java boolean unchanged; false means the object was not removed.
          var __rm = JNIEnv.CallBooleanMethod (Handle, id_removeMapObject_Lcom_here_android_mpa_mapping_MapObject_, __args);
        return __rm;
      } finally {
        GC.KeepAlive (p0);
      }
    }

  }
}
