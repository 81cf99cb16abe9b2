/*
 * Exposes a Java enum with two constants, PARKING and RIDE, to .NET code, together with the int
 * instance field value that each constant carries. Static members go through the shared _members
 * table to read static fields or call the static valueOf and values methods. The Value property
 * reads and writes the Java field directly on the instance the wrapper points at.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
    [global::Android.Runtime.Register ("com/here/sdk/routing/FareReason", DoNotGenerateAcw=true)]
    public sealed class FareReason : global::Java.Lang.Enum
    {
        /// <summary>
        /// Lookup table bound to the Java class path and to this managed type. Each field and
        /// method key below is resolved against it, so the strings must match the Java declarations
        /// exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/FareReason", typeof (FareReason));

        [global::Android.Runtime.Register ("PARKING")]
        public static global::Com.Here.Sdk.Routing.FareReason Parking {
            get {
                // Fetches the static field on every call and wraps the returned local reference.
                // TransferLocalRef passes that reference to the wrapper, so there is no delete
                // here.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.FareReason> (_members.StaticFields.GetObjectValue ("PARKING.Lcom/here/sdk/routing/FareReason;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("RIDE")]
        public static global::Com.Here.Sdk.Routing.FareReason Ride {
            get {
                // Same pattern as Parking; only the field name in the key string differs, so an
                // error there affects just this property.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.FareReason> (_members.StaticFields.GetObjectValue ("RIDE.Lcom/here/sdk/routing/FareReason;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("value")]
        public int Value {
            get {
                const string __id = "value.I";
            			var __rm = _members.InstanceFields.GetInt32Value (__id, this);
            			return __rm;
            }
            set {
                const string __id = "value.I";
            			try {
            				_members.InstanceFields.SetValue (__id, this, value);
            			} finally {
            			}
            }
        }

        /// <summary>
        /// Handle of the Java class itself, for code needing the class rather than a constant.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                // ThresholdClass and ThresholdType report the bound Java class and managed type to
                // the Java.Lang.Object base.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java instance; transfer decides whether the wrapper owns the
        /// reference.
        /// </summary>
        internal FareReason (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/FareReason;", "")]
        public static unsafe global::Com.Here.Sdk.Routing.FareReason ValueOf (string name)
        {
            // The name becomes a Java string held as a local reference. The finally block frees it
            // even when valueOf throws, as the Java valueOf does for a name that is not a
            // constant.
            IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/FareReason;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.FareReason> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }

        [global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/routing/FareReason;", "")]
        public static unsafe global::Com.Here.Sdk.Routing.FareReason[] Values ()
        {
                // Calls the static values method with no arguments. GetArray builds a managed
                // array of wrappers and takes over the local array reference.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/routing/FareReason;", null);
                return (global::Com.Here.Sdk.Routing.FareReason[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.FareReason));
        }
    }
}
