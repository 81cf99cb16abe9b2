/*
 * Wraps a Java map-scheme enum so .NET code can use its constants, its int field and its
 * valueOf/values methods through JNI. All access goes through the static _members table, which is
 * keyed by the Java class name and this managed type. Each member builds a lookup key from a Java
 * member name plus its JNI type signature and calls into the Java class. Results come back as JNI
 * local references, which are handed to the runtime to wrap as managed MapScheme peers or arrays
 * of them. Nothing is cached on the managed side, so every access makes a fresh JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview
{
    /// <summary>
    /// DoNotGenerateAcw binds this type to the existing Java class instead of generating a Java
    /// callable wrapper for it, so the class must already exist in the app's Java code.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/here/sdk/mapview/MapScheme", DoNotGenerateAcw=true)]
    public sealed class MapScheme : global::Java.Lang.Enum
    {
        [global::Android.Runtime.RegisterAttribute("HYBRID_DAY")]
        public static MapScheme HybridDay {
            get {
                // The key "HYBRID_DAY.Lcom/here/sdk/mapview/MapScheme;" is the Java static field
                // name followed by its JNI type signature, and every other constant getter follows
                // the same pattern. TransferLocalRef passes ownership of the local reference to
                // GetObject, so the getter does not delete it itself. Each access repeats the
                // field read rather than storing the result.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScheme>(_members.StaticFields.GetObjectValue("HYBRID_DAY.Lcom/here/sdk/mapview/MapScheme;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("HYBRID_NIGHT")]
        public static MapScheme HybridNight {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScheme>(_members.StaticFields.GetObjectValue("HYBRID_NIGHT.Lcom/here/sdk/mapview/MapScheme;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("LITE_DAY")]
        public static MapScheme LiteDay {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScheme>(_members.StaticFields.GetObjectValue("LITE_DAY.Lcom/here/sdk/mapview/MapScheme;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("LITE_HYBRID_DAY")]
        public static MapScheme LiteHybridDay {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScheme>(_members.StaticFields.GetObjectValue("LITE_HYBRID_DAY.Lcom/here/sdk/mapview/MapScheme;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("LITE_HYBRID_NIGHT")]
        public static MapScheme LiteHybridNight {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScheme>(_members.StaticFields.GetObjectValue("LITE_HYBRID_NIGHT.Lcom/here/sdk/mapview/MapScheme;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("LITE_NIGHT")]
        public static MapScheme LiteNight {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScheme>(_members.StaticFields.GetObjectValue("LITE_NIGHT.Lcom/here/sdk/mapview/MapScheme;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("LOGISTICS_DAY")]
        public static MapScheme LogisticsDay {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScheme>(_members.StaticFields.GetObjectValue("LOGISTICS_DAY.Lcom/here/sdk/mapview/MapScheme;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("LOGISTICS_NIGHT")]
        public static MapScheme LogisticsNight {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScheme>(_members.StaticFields.GetObjectValue("LOGISTICS_NIGHT.Lcom/here/sdk/mapview/MapScheme;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("NORMAL_DAY")]
        public static MapScheme NormalDay {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScheme>(_members.StaticFields.GetObjectValue("NORMAL_DAY.Lcom/here/sdk/mapview/MapScheme;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("NORMAL_NIGHT")]
        public static MapScheme NormalNight {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScheme>(_members.StaticFields.GetObjectValue("NORMAL_NIGHT.Lcom/here/sdk/mapview/MapScheme;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("ROAD_NETWORK_DAY")]
        public static MapScheme RoadNetworkDay {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScheme>(_members.StaticFields.GetObjectValue("ROAD_NETWORK_DAY.Lcom/here/sdk/mapview/MapScheme;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("ROAD_NETWORK_NIGHT")]
        public static MapScheme RoadNetworkNight {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScheme>(_members.StaticFields.GetObjectValue("ROAD_NETWORK_NIGHT.Lcom/here/sdk/mapview/MapScheme;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("SATELLITE")]
        public static MapScheme Satellite {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScheme>(_members.StaticFields.GetObjectValue("SATELLITE.Lcom/here/sdk/mapview/MapScheme;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("value")]
        public int Value {
            get {
                // "value.I" names the Java instance field value with JNI type I, a 32-bit int, and
                // it is read from the Java object on every call.
                return _members.InstanceFields.GetInt32Value("value.I", this);
            }
            set {
                try {
                    // Java enum constants are single shared instances, so writing this field
                    // changes the value seen by every holder of that constant, in both Java and
                    // .NET code.
                    _members.InstanceFields.SetValue("value.I", this, value);
                } finally {
                }
            }
        }

        internal static IntPtr class_ref {
            get {
                // Returns the raw JNI class handle held by _members; it stays valid for as long as
                // _members holds it, so callers should not delete it.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returning the shared table lets the Java.Lang.Object base class resolve fields and
            // methods against this Java class.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // ThresholdClass and ThresholdType tell the binding runtime which Java class and
            // managed type this binding corresponds to; both come from _members so they stay
            // consistent with each other.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Every property and method in the class depends on this table, and the JNI name here must
        /// match the Java class exactly or all lookups fail.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/mapview/MapScheme", typeof (MapScheme));

        /// <summary>
        /// Used by the runtime when it wraps a Java handle, for example inside GetObject; transfer
        /// states whether the new wrapper takes ownership of that reference.
        /// </summary>
        internal MapScheme (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/mapview/MapScheme;", "")]
        public static unsafe global::Com.Here.Sdk.Mapview.MapScheme? ValueOf(string? name)
        {
            // The name must be the Java constant name: "NORMAL_DAY" resolves, while the C#
            // property name "NormalDay" matches no constant, and Java's valueOf throws for that.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/here/sdk/mapview/MapScheme;";
                // A single stack-allocated argument slot carries the Java string; this needs the
                // unsafe context that the method declares.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScheme>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The local reference to the Java string is deleted in finally, so it is released
                // even when valueOf throws.
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        [global::Android.Runtime.RegisterAttribute("values", "()[Lcom/here/sdk/mapview/MapScheme;", "")]
        public static unsafe global::Com.Here.Sdk.Mapview.MapScheme?[]? Values()
        {
            const string __id = "values.()[Lcom/here/sdk/mapview/MapScheme;";
            try {
                // Passing null for the arguments matches the parameterless values() signature.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // GetArray copies the Java array into a new managed array of MapScheme wrappers in
                // Java declaration order; Java's values() returns a fresh array on each call, so
                // changing the result does not affect later calls.
                return (global::Com.Here.Sdk.Mapview.MapScheme[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Mapview.MapScheme));
            } finally {
            }
        }
    }
}
