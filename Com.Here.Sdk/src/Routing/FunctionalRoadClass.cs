/*
 * Exposes a Java enum with five constants, FUNCTIONAL_ROAD_CLASS_1 through
 * FUNCTIONAL_ROAD_CLASS_5, to .NET code, together with an int instance field value on each
 * constant. The static constant properties, ValueOf and Values all resolve through the shared
 * _members table, keyed by name-and-signature strings. Each static access makes a fresh JNI lookup
 * and wraps the result. Value reads or writes the Java field on the instance behind the wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
    [global::Android.Runtime.Register ("com/here/sdk/routing/FunctionalRoadClass", DoNotGenerateAcw=true)]
    public sealed class FunctionalRoadClass : global::Java.Lang.Enum
    {
        /// <summary>
        /// Binds the Java class path to this managed type. All field and method keys in this class
        /// are resolved through this one table, so the class path must match the Java enum exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/FunctionalRoadClass", typeof (FunctionalRoadClass));

        [global::Android.Runtime.Register ("FUNCTIONAL_ROAD_CLASS_1")]
        public static global::Com.Here.Sdk.Routing.FunctionalRoadClass FunctionalRoadClass1 {
            get {
                // Reads the static field on every access, with no caching. TransferLocalRef lets
                // the wrapper take over the local reference, so the getter does not release it.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.FunctionalRoadClass> (_members.StaticFields.GetObjectValue ("FUNCTIONAL_ROAD_CLASS_1.Lcom/here/sdk/routing/FunctionalRoadClass;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("FUNCTIONAL_ROAD_CLASS_2")]
        public static global::Com.Here.Sdk.Routing.FunctionalRoadClass FunctionalRoadClass2 {
            get {
                // Same pattern as FunctionalRoadClass1; only the field name inside the key
                // differs, so a mistake in that string breaks only this property.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.FunctionalRoadClass> (_members.StaticFields.GetObjectValue ("FUNCTIONAL_ROAD_CLASS_2.Lcom/here/sdk/routing/FunctionalRoadClass;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("FUNCTIONAL_ROAD_CLASS_3")]
        public static global::Com.Here.Sdk.Routing.FunctionalRoadClass FunctionalRoadClass3 {
            get {
                // The key takes the form field name, a dot, then the JNI type signature of the
                // enum class.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.FunctionalRoadClass> (_members.StaticFields.GetObjectValue ("FUNCTIONAL_ROAD_CLASS_3.Lcom/here/sdk/routing/FunctionalRoadClass;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("FUNCTIONAL_ROAD_CLASS_4")]
        public static global::Com.Here.Sdk.Routing.FunctionalRoadClass FunctionalRoadClass4 {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.FunctionalRoadClass> (_members.StaticFields.GetObjectValue ("FUNCTIONAL_ROAD_CLASS_4.Lcom/here/sdk/routing/FunctionalRoadClass;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("FUNCTIONAL_ROAD_CLASS_5")]
        public static global::Com.Here.Sdk.Routing.FunctionalRoadClass FunctionalRoadClass5 {
            get {
                // Last of the five constants, which match what Values returns.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.FunctionalRoadClass> (_members.StaticFields.GetObjectValue ("FUNCTIONAL_ROAD_CLASS_5.Lcom/here/sdk/routing/FunctionalRoadClass;").Handle, JniHandleOwnership.TransferLocalRef);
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
            				// The try has an empty finally; an int holds no reference that would
            				// need releasing.
            				_members.InstanceFields.SetValue (__id, this, value);
            			} finally {
            			}
            }
        }

        /// <summary>
        /// Handle of the Java class itself, for code that needs the class and not an instance.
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
                // ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class
                // and managed type this wrapper is bound to.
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
        /// Wraps an existing Java instance; transfer decides whether the wrapper takes over the
        /// reference.
        /// </summary>
        internal FunctionalRoadClass (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/FunctionalRoadClass;", "")]
        public static unsafe global::Com.Here.Sdk.Routing.FunctionalRoadClass ValueOf (string name)
        {
            // The Java string created from name is a local reference owned here. The finally block
            // deletes it on both return and exception, including the exception the Java valueOf
            // raises for a name that is not a constant.
            IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // A single argument slot, allocated on the stack, carries the string reference
                // into the static call.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/FunctionalRoadClass;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.FunctionalRoadClass> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }

        [global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/routing/FunctionalRoadClass;", "")]
        public static unsafe global::Com.Here.Sdk.Routing.FunctionalRoadClass[] Values ()
        {
                // values takes no arguments, so the argument pointer is null. GetArray turns the
                // Java array into a managed array of wrappers and takes ownership of the local
                // reference.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/routing/FunctionalRoadClass;", null);
                return (global::Com.Here.Sdk.Routing.FunctionalRoadClass[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.FunctionalRoadClass));
        }
    }
}
