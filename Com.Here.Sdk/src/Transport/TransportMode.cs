/*
 * Represents a Java enum of transport modes in C#, with one static property per constant, from
 * Bicycle to Truck. Each property fetches the Java static field through JNI whenever it is read.
 * Instances carry a Java int field value, reachable through Value. ValueOf and Values call the
 * Java enum's static lookup methods and wrap what they return. Every access is resolved through
 * the static _members table, so constant values are never copied into managed fields.
 */
using System;
using Java.Lang;
using Java.Interop;
using Android.Runtime;

namespace Com.Here.Sdk.Transport {
    [Register("com/here/sdk/transport/TransportMode", DoNotGenerateAcw=true)]
    public sealed class TransportMode : global::Java.Lang.Enum {
        /// <summary>
        /// Hands out the class reference owned by _members; callers should not delete it.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Resolved once for the type; field and method ids are looked up from the name.signature
        /// strings below, against this class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/transport/TransportMode", typeof (TransportMode));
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

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='TransportMode']/field[@name='BICYCLE']"
        [Register ("BICYCLE")]
        public static global::Com.Here.Sdk.Transport.TransportMode Bicycle {
            // Static getters fetch the Java field on each read and hand the local reference to the
            // wrapper, so repeated reads make repeated JNI calls.
            get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.TransportMode> (_members.StaticFields.GetObjectValue ("BICYCLE.Lcom/here/sdk/transport/TransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='TransportMode']/field[@name='BUS']"
        [Register ("BUS")]
        public static global::Com.Here.Sdk.Transport.TransportMode Bus {
            get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.TransportMode> (_members.StaticFields.GetObjectValue ("BUS.Lcom/here/sdk/transport/TransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='TransportMode']/field[@name='CAR']"
        [Register ("CAR")]
        public static global::Com.Here.Sdk.Transport.TransportMode Car {
            get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.TransportMode> (_members.StaticFields.GetObjectValue ("CAR.Lcom/here/sdk/transport/TransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='TransportMode']/field[@name='PEDESTRIAN']"
        [Register ("PEDESTRIAN")]
        public static global::Com.Here.Sdk.Transport.TransportMode Pedestrian {
            get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.TransportMode> (_members.StaticFields.GetObjectValue ("PEDESTRIAN.Lcom/here/sdk/transport/TransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='TransportMode']/field[@name='PRIVATE_BUS']"
        [Register ("PRIVATE_BUS")]
        public static global::Com.Here.Sdk.Transport.TransportMode PrivateBus {
            // PRIVATE_BUS and PUBLIC_TRANSIT keep their underscores only in the Java names inside
            // the strings; the C# property names drop them.
            get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.TransportMode> (_members.StaticFields.GetObjectValue ("PRIVATE_BUS.Lcom/here/sdk/transport/TransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='TransportMode']/field[@name='PUBLIC_TRANSIT']"
        [Register ("PUBLIC_TRANSIT")]
        public static global::Com.Here.Sdk.Transport.TransportMode PublicTransit {
            get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.TransportMode> (_members.StaticFields.GetObjectValue ("PUBLIC_TRANSIT.Lcom/here/sdk/transport/TransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='TransportMode']/field[@name='SCOOTER']"
        [Register ("SCOOTER")]
        public static global::Com.Here.Sdk.Transport.TransportMode Scooter {
            get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.TransportMode> (_members.StaticFields.GetObjectValue ("SCOOTER.Lcom/here/sdk/transport/TransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='TransportMode']/field[@name='TAXI']"
        [Register ("TAXI")]
        public static global::Com.Here.Sdk.Transport.TransportMode Taxi {
            get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.TransportMode> (_members.StaticFields.GetObjectValue ("TAXI.Lcom/here/sdk/transport/TransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='TransportMode']/field[@name='TRUCK']"
        [Register ("TRUCK")]
        public static global::Com.Here.Sdk.Transport.TransportMode Truck {
            // The last of the constant getters; like the others, it fails at run time only if the
            // Java class has no TRUCK field of this enum type.
            get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.TransportMode> (_members.StaticFields.GetObjectValue ("TRUCK.Lcom/here/sdk/transport/TransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='TransportMode']/field[@name='value']"
        [Register ("value")]
        public int Value {
            get {
                const string __id = "value.I";
            // Reads the Java int field value from this constant each time; the managed wrapper
            // stores no copy.
            var __v = _members.InstanceFields.GetInt32Value (__id, this);
                return __v;
            }
            set {
                const string __id = "value.I";
            try {
                
                // Writes into the Java constant, which is one object shared by every reference to
                // that mode, so the change is visible everywhere the mode is used.
                _members.InstanceFields.SetValue (__id, this, value);
            } finally {
            }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='TransportMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/transport/TransportMode;", "")]
        public static unsafe global::Com.Here.Sdk.Transport.TransportMode ValueOf (string name)
        {
            // The managed name becomes a Java string, held as a local reference until the finally
            // block deletes it.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                // A single stack-allocated argument matches the one String parameter of valueOf;
                // it is freed when the method returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Java matches the exact constant name, for example PUBLIC_TRANSIT. PublicTransit
                // or any other name makes the Java method throw, and that exception surfaces in
                // the caller.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/transport/TransportMode;", __args);
                // Ownership of the returned reference passes to the wrapper, so it is not deleted
                // here.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.TransportMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='TransportMode']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/here/sdk/transport/TransportMode;", "")]
        public static unsafe global::Com.Here.Sdk.Transport.TransportMode[] Values ()
        {
            try {
                // values() creates a new Java array on every call, in the Java declaration order,
                // which the property order above need not follow.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/transport/TransportMode;", null);
                // GetArray wraps every element and takes ownership of the array reference, leaving
                // nothing to release in this method.
                return (global::Com.Here.Sdk.Transport.TransportMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Transport.TransportMode));
            } finally {
            }
        }

        /// <summary>
        /// Wraps an existing Java reference to a transport mode; transfer controls whether this
        /// wrapper becomes its owner.
        /// </summary>
        internal TransportMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
