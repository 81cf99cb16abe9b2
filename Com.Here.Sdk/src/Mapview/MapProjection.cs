/*
 * Exposes the Java enum com/here/sdk/mapview/MapProjection to C# as a wrapper class that keeps no
 * constant values of its own. Each property and method calls into Java through the shared _members
 * table. The GLOBE and WEB_MERCATOR getters read static fields on each call. ValueOf and Values
 * call the Java enum's static methods, and Value reads or writes the Java int field named value.
 * Handles returned by Java are handed to the managed wrappers with TransferLocalRef, so callers
 * never release them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview
{
    /// <summary>
    /// <para>Represents map projections</para>
    /// </summary>
    /// <java-name>com/here/sdk/mapview/MapProjection</java-name>
    [global::Android.Runtime.Register("com/here/sdk/mapview/MapProjection", DoNotGenerateAcw = true)]
    public sealed partial class MapProjection : global::Java.Lang.Enum
    {
        /// <summary>
        /// Binds every field and method lookup in this class to the Java class by its JNI name. A
        /// mismatch with the Java class name would make every member lookup fail.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/here/sdk/mapview/MapProjection", typeof(MapProjection));

        internal static new IntPtr class_ref
        {
            get
            {
                // Gives the JNI class handle from the shared member table, the same handle that
                // ThresholdClass returns.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <java-name>GLOBE</java-name>
        [global::Android.Runtime.Register("GLOBE")]
        public static global::Com.Here.Sdk.Mapview.MapProjection Globe
        {
            get
            {
                // The lookup key pairs the field name with its JNI type signature.
                // TransferLocalRef gives the local reference to the returned wrapper, so no
                // separate delete is needed here.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapProjection>(_members.StaticFields.GetObjectValue("GLOBE.Lcom/here/sdk/mapview/MapProjection;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Lets the inherited Java.Lang.Object and Enum members find their fields and methods
        /// through this class's table.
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
        /// Gives the base binding the Java class that this wrapper stands for.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java reference that already exists. GetObject uses this constructor when it
        /// builds wrappers, and transfer states who owns the handle.
        /// </summary>
        internal MapProjection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <java-name>valueOf</java-name>
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/mapview/MapProjection;", "")]
        public static unsafe global::Com.Here.Sdk.Mapview.MapProjection ValueOf(string name)
        {
            // Creates a Java string as a local reference. Nothing else frees it, so the finally
            // block must delete it.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                // Allocates one argument slot on the stack, to match the single String parameter
                // in the signature below.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/here/sdk/mapview/MapProjection;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapProjection>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs even when the Java valueOf throws for a name that matches no constant, so
                // the string reference is not leaked.
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        /// <java-name>values</java-name>
        [global::Android.Runtime.Register("values", "()[Lcom/here/sdk/mapview/MapProjection;", "")]
        public static unsafe global::Com.Here.Sdk.Mapview.MapProjection[] Values()
        {
            try
            {
                var __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/here/sdk/mapview/MapProjection;", null);
                // Turns the Java array that values returns into a managed array of wrappers, and
                // takes ownership of the array reference.
                return (MapProjection[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Here.Sdk.Mapview.MapProjection));
            }
            finally
            {
            }
        }

        /// <java-name>value</java-name>
        [global::Android.Runtime.Register("value")]
        public int Value
        {
            get
            {
                // The key means a field named value of JNI type int.
                const string __id = "value.I";
                int __ret = _members.InstanceFields.GetInt32Value(__id, this);
                return __ret;
            }
            set
            {
                const string __id = "value.I";
                try
                {
                    // Writes the field on the Java constant itself. An enum constant is a single
                    // Java object, so every holder of it sees the change.
                    _members.InstanceFields.SetValue(__id, this, value);
                }
                finally
                {
                }
            }
        }

        /// <java-name>WEB_MERCATOR</java-name>
        [global::Android.Runtime.Register("WEB_MERCATOR")]
        public static global::Com.Here.Sdk.Mapview.MapProjection WebMercator
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapProjection>(_members.StaticFields.GetObjectValue("WEB_MERCATOR.Lcom/here/sdk/mapview/MapProjection;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
