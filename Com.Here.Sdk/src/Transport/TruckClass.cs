/*
 * Makes a Java enum of truck classes usable from C#, with static properties HeavyClass, LightClass
 * and MediumClass that read the Java constants through JNI on each access. Value reads and writes
 * the int field value on a constant. ValueOf and Values forward to the Java enum's static methods
 * and wrap their results. Member ids are resolved through the static _members table, which is
 * bound to the Java class name.
 */
using System;
using Java.Lang;
using Java.Interop;
using Android.Runtime;

namespace Com.Here.Sdk.Transport {
    [Register("com/here/sdk/transport/TruckClass", DoNotGenerateAcw=true)]
    public sealed class TruckClass : global::Java.Lang.Enum {
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// All name.signature strings below resolve against this Java class, so a changed Java name
        /// breaks only the member that uses it, when that member is first called.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/transport/TruckClass", typeof (TruckClass));
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='TruckClass']/field[@name='HEAVY_CLASS']"
        [Register ("HEAVY_CLASS")]
        public static global::Com.Here.Sdk.Transport.TruckClass HeavyClass {
            // The properties appear alphabetically, Heavy, Light, Medium; that order says nothing
            // about the Java declaration order or about value.
            get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.TruckClass> (_members.StaticFields.GetObjectValue ("HEAVY_CLASS.Lcom/here/sdk/transport/TruckClass;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='TruckClass']/field[@name='LIGHT_CLASS']"
        [Register ("LIGHT_CLASS")]
        public static global::Com.Here.Sdk.Transport.TruckClass LightClass {
            get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.TruckClass> (_members.StaticFields.GetObjectValue ("LIGHT_CLASS.Lcom/here/sdk/transport/TruckClass;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='TruckClass']/field[@name='MEDIUM_CLASS']"
        [Register ("MEDIUM_CLASS")]
        public static global::Com.Here.Sdk.Transport.TruckClass MediumClass {
            get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.TruckClass> (_members.StaticFields.GetObjectValue ("MEDIUM_CLASS.Lcom/here/sdk/transport/TruckClass;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='TruckClass']/field[@name='value']"
        [Register ("value")]
        public int Value {
            get {
                const string __id = "value.I";
            // Fetches the int from the Java object each time, using the field id for value.I.
            var __v = _members.InstanceFields.GetInt32Value (__id, this);
                return __v;
            }
            set {
                const string __id = "value.I";
            try {
                
                // Sets the field on the single Java object behind this constant, so every holder
                // of that constant sees the new number.
                _members.InstanceFields.SetValue (__id, this, value);
            } finally {
            }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='TruckClass']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/transport/TruckClass;", "")]
        public static unsafe global::Com.Here.Sdk.Transport.TruckClass ValueOf (string name)
        {
            // Creates a local Java string for the name; the finally block deletes it after valueOf
            // returns or throws.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Names must match a Java constant exactly, for example MEDIUM_CLASS rather than
                // MediumClass. A mismatch makes the Java method throw, and the exception reaches
                // the caller.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/transport/TruckClass;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.TruckClass> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='TruckClass']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/here/sdk/transport/TruckClass;", "")]
        public static unsafe global::Com.Here.Sdk.Transport.TruckClass[] Values ()
        {
            try {
                var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/transport/TruckClass;", null);
                // Converts the new Java array into managed wrappers and takes over the array
                // reference, so none is released here.
                return (global::Com.Here.Sdk.Transport.TruckClass[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Transport.TruckClass));
            } finally {
            }
        }

        /// <summary>
        /// Wraps a Java reference to a truck class; transfer decides whether that reference is
        /// adopted and later released.
        /// </summary>
        internal TruckClass (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
