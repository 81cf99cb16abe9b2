/*
 * Wraps a Java enum with two constants, pass-through and stopover, each read as a static Java
 * field and returned as a managed wrapper. Each instance also exposes a Java int field named value
 * through JNI reads and writes. ValueOf and Values call the enum's static Java methods to look a
 * constant up by name or to list them all. All access goes through the static _members table for
 * the Java class, and the internal constructor lets the runtime wrap the constants it hands back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='WaypointType']"
    [global::Android.Runtime.Register("com/here/sdk/routing/WaypointType", DoNotGenerateAcw = true)]
    public sealed class WaypointType : global::Java.Lang.Enum
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='WaypointType']/field[@name='PASS_THROUGH']"
        [Register("PASS_THROUGH")]
        public static global::Com.Here.Sdk.Routing.WaypointType PassThrough
        {
            get
            {
                // The field name is the Java constant name, PASS_THROUGH, and the signature is the
                // enum's own class, since each constant is an instance of it.
                const string __id = "PASS_THROUGH.Lcom/here/sdk/routing/WaypointType;";
				try {
					// The constant is fetched from Java with a JNI static field read on every
					// access rather than being held on the managed side.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.WaypointType>(_members.StaticFields.GetObjectValue(__id).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='WaypointType']/field[@name='STOPOVER']"
        [Register("STOPOVER")]
        public static global::Com.Here.Sdk.Routing.WaypointType Stopover
        {
            get
            {
                const string __id = "STOPOVER.Lcom/here/sdk/routing/WaypointType;";
				try {
					// This follows the same static read as PassThrough. The Java STOPOVER object
					// is a single shared instance, so every read refers to that one Java object.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.WaypointType>(_members.StaticFields.GetObjectValue(__id).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='WaypointType']/field[@name='value']"
        [Register("value")]
        public int Value
        {
            get
            {
                // value is an instance field, so each constant carries its own int, read through
                // the same field ID.
                const string __id = "value.I";
                try {
                    var __rm = _members.InstanceFields.GetInt32Value (__id, this);
                    return __rm;
                } finally {
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set {
                const string __id = "value.I";
                try {
                    // Each constant is one shared Java object, so a write here is seen through
                    // every reference to that constant anywhere in the process.
                    _members.InstanceFields.SetValue (__id, this, value);
                } finally {
                }
            }
        }

        internal static IntPtr class_ref {
            get {
                // This is the JNI class reference of the Java enum type, taken from the peer type
                // cached in _members.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                // Returning this class's own table makes inherited enum members resolve against
                // the Java WaypointType class.
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime uses this to wrap the Java constant objects returned by the static getters,
        /// ValueOf and Values.
        /// </summary>
        internal WaypointType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/WaypointType", typeof (WaypointType));


        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='WaypointType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/WaypointType;", "")]
        public static unsafe global::Com.Here.Sdk.Routing.WaypointType ValueOf (string name)
        {
            // The name is turned into a new Java String first, because the Java valueOf method
            // takes a String argument.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Java's Enum.valueOf matches the exact constant name, so "STOPOVER" succeeds
                // while "Stopover" throws for a name with no constant.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/WaypointType;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.WaypointType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The temporary String reference is released even if valueOf throws.
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='WaypointType']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/here/sdk/routing/WaypointType;", "")]
        public static unsafe global::Com.Here.Sdk.Routing.WaypointType[] Values ()
        {
            const string __id = "values.()[Lcom/here/sdk/routing/WaypointType;";
            try {
                // This static method takes no arguments, so null is passed in place of an argument
                // array.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // Java's values() returns a new array in declaration order on each call, and
                // GetArray turns it into a new managed array of wrappers while releasing the local
                // reference.
                return (global::Com.Here.Sdk.Routing.WaypointType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.WaypointType));
            } finally {
            }
        }
    }
}
