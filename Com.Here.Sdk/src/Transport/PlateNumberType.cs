/*
 * Exposes a Java enum with the constants Even and Odd to C#. Each constant is read from its Java
 * static field through JNI on every access. ValueOf and Values forward to the Java enum's static
 * methods and wrap their results. The instance property Value reads and writes the Java int field
 * value directly, and all member lookups use the static _members table bound to the Java class
 * name.
 */
using System;
using Java.Lang;
using Java.Interop;
using Android.Runtime;

namespace Com.Here.Sdk.Transport {
    [Register("com/here/sdk/transport/PlateNumberType", DoNotGenerateAcw=true)]
    public sealed class PlateNumberType : global::Java.Lang.Enum {
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Each name.signature string below is resolved against the class named here, so both must
        /// match the Java declarations exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/transport/PlateNumberType", typeof (PlateNumberType));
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

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='PlateNumberType']/field[@name='EVEN']"
        [Register ("EVEN")]
        public static global::Com.Here.Sdk.Transport.PlateNumberType Even {
            // Each read fetches the Java constant again and wraps the returned local reference;
            // repeated reads refer to the same Java object, since a Java enum constant is a single
            // object.
            get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.PlateNumberType> (_members.StaticFields.GetObjectValue ("EVEN.Lcom/here/sdk/transport/PlateNumberType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='PlateNumberType']/field[@name='ODD']"
        [Register ("ODD")]
        public static global::Com.Here.Sdk.Transport.PlateNumberType Odd {
            get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.PlateNumberType> (_members.StaticFields.GetObjectValue ("ODD.Lcom/here/sdk/transport/PlateNumberType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='PlateNumberType']/field[@name='value']"
        [Register ("value")]
        public int Value {
            get {
                const string __id = "value.I";
            // Reads the int directly from the Java object, so the result reflects any earlier
            // write through the setter on the same constant.
            var __v = _members.InstanceFields.GetInt32Value (__id, this);
                return __v;
            }
            set {
                const string __id = "value.I";
            try {
                
                // Changes the Java constant in place, for every holder of a reference to it,
                // because Java keeps one object per enum constant.
                _members.InstanceFields.SetValue (__id, this, value);
            } finally {
            }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='PlateNumberType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/transport/PlateNumberType;", "")]
        public static unsafe global::Com.Here.Sdk.Transport.PlateNumberType ValueOf (string name)
        {
            // The Java string lives only for this call and is deleted in the finally block after
            // valueOf returns or throws.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Only an exact Java constant name such as EVEN matches; Even or any other
                // spelling makes the Java method throw, and the exception propagates to the
                // caller.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/transport/PlateNumberType;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.PlateNumberType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='PlateNumberType']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/here/sdk/transport/PlateNumberType;", "")]
        public static unsafe global::Com.Here.Sdk.Transport.PlateNumberType[] Values ()
        {
            try {
                var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/transport/PlateNumberType;", null);
                // Converts the Java array into a managed array of wrappers, taking over and
                // releasing the array reference.
                return (global::Com.Here.Sdk.Transport.PlateNumberType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Transport.PlateNumberType));
            } finally {
            }
        }

        /// <summary>
        /// Wraps a Java reference to one of the constants; transfer says who releases that
        /// reference.
        /// </summary>
        internal PlateNumberType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
