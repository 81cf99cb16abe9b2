/*
 * Wraps the Java enum com/here/sdk/mapview/MapRenderMode, which has the constants SURFACE and
 * TEXTURE, for use from C#. No state is kept on the managed side apart from the _members lookup
 * table, so each access calls into Java. Constant getters read Java static fields, and ValueOf and
 * Values forward to the enum's static methods. Value reads and writes the int field stored on each
 * Java constant. References that Java returns pass into the managed wrappers with
 * TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview
{
    /// <summary>
    /// <para>Enum to represent valid rendering mode type.</para>
    /// </summary>
    /// <java-name>com/here/sdk/mapview/MapRenderMode</java-name>
    [global::Android.Runtime.Register("com/here/sdk/mapview/MapRenderMode", DoNotGenerateAcw = true)]
    public sealed partial class MapRenderMode : global::Java.Lang.Enum
    {
        /// <summary>
        /// Keeps the JNI name of the Java enum class, which every static and instance member access
        /// below depends on.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/here/sdk/mapview/MapRenderMode", typeof(MapRenderMode));

        internal static new IntPtr class_ref
        {
            get
            {
                // Returns the Java class handle, the same value that ThresholdClass gives.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <java-name>SURFACE</java-name>
        [global::Android.Runtime.Register("SURFACE")]
        public static global::Com.Here.Sdk.Mapview.MapRenderMode Surface
        {
            get
            {
                // Each call looks up the static field again. The returned wrapper takes over the
                // local reference, so the caller has nothing to release.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapRenderMode>(_members.StaticFields.GetObjectValue("SURFACE.Lcom/here/sdk/mapview/MapRenderMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Gives the inherited binding members this class's JNI table for resolving calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Tells the base binding which Java class this managed type maps to.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the managed type recorded in the table that pairs with the Java class above.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Builds a wrapper around a handle that Java has already produced, for example when
        /// GetObject turns a field or method result into a wrapper.
        /// </summary>
        internal MapRenderMode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <java-name>valueOf</java-name>
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/mapview/MapRenderMode;", "")]
        public static unsafe global::Com.Here.Sdk.Mapview.MapRenderMode ValueOf(string name)
        {
            // The Java copy of name is a local reference that must be freed after the call.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                // Allocates one argument slot on the stack, without using the heap.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/here/sdk/mapview/MapRenderMode;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapRenderMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the Java string whether the call succeeds or throws.
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        /// <java-name>values</java-name>
        [global::Android.Runtime.Register("values", "()[Lcom/here/sdk/mapview/MapRenderMode;", "")]
        public static unsafe global::Com.Here.Sdk.Mapview.MapRenderMode[] Values()
        {
            try
            {
                var __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/here/sdk/mapview/MapRenderMode;", null);
                // Converts the returned Java array into a managed MapRenderMode array and takes
                // over the array's local reference.
                return (MapRenderMode[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Here.Sdk.Mapview.MapRenderMode));
            }
            finally
            {
            }
        }

        /// <java-name>TEXTURE</java-name>
        [global::Android.Runtime.Register("TEXTURE")]
        public static global::Com.Here.Sdk.Mapview.MapRenderMode Texture
        {
            get
            {
                // Works the same way as Surface, but reads the TEXTURE static field.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapRenderMode>(_members.StaticFields.GetObjectValue("TEXTURE.Lcom/here/sdk/mapview/MapRenderMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <java-name>value</java-name>
        [global::Android.Runtime.Register("value")]
        public int Value
        {
            get
            {
                // Pairs the field name value with its JNI type I, which is int.
                const string __id = "value.I";
                int __ret = _members.InstanceFields.GetInt32Value(__id, this);
                return __ret;
            }
            set
            {
                const string __id = "value.I";
                try
                {
                    // Changes the int on the shared Java enum constant, not on a managed copy, so
                    // the new value is seen wherever that constant is used.
                    _members.InstanceFields.SetValue(__id, this, value);
                }
                finally
                {
                }
            }
        }
    }
}
