/*
 * Exposes a Java enum with two constants, RANGE and VALUE, to .NET code as a sealed wrapper class.
 * The constant properties and the ValueOf and Values methods all reach the Java type through the
 * one static _members table. They read static fields or call static methods by name-and-signature
 * strings, and turn each returned JNI reference into a managed wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
    [global::Android.Runtime.Register ("com/here/sdk/routing/FarePriceType", DoNotGenerateAcw=true)]
    public sealed class FarePriceType : global::Java.Lang.Enum
    {
        /// <summary>
        /// Lookup table bound to the Java class path and to this managed type. Every member below
        /// resolves through it, so the class path and each signature string must match the Java
        /// side exactly, or the lookup fails at run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/FarePriceType", typeof (FarePriceType));

        [global::Android.Runtime.Register ("RANGE")]
        public static global::Com.Here.Sdk.Routing.FarePriceType Range {
            get {
                // Reads the static field anew on each access rather than caching it.
                // TransferLocalRef hands the returned local reference to the wrapper, so this
                // getter never deletes it.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.FarePriceType> (_members.StaticFields.GetObjectValue ("RANGE.Lcom/here/sdk/routing/FarePriceType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("VALUE")]
        public static global::Com.Here.Sdk.Routing.FarePriceType Value {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.FarePriceType> (_members.StaticFields.GetObjectValue ("VALUE.Lcom/here/sdk/routing/FarePriceType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handle of the Java class itself, for code that needs the class reference rather than an
        /// instance.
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
            // ThresholdClass and ThresholdType give the Java.Lang.Object base the Java class and
            // managed type this wrapper is bound to.
            get {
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
        /// Wraps an existing Java enum instance; transfer says whether the wrapper takes over the
        /// given reference.
        /// </summary>
        internal FarePriceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/FarePriceType;", "")]
        public static unsafe global::Com.Here.Sdk.Routing.FarePriceType ValueOf (string name)
        {
            // The Java string is a local reference owned here, so the finally block deletes it
            // whether valueOf returns or throws. A name matching no constant makes the Java
            // valueOf throw.
            IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/FarePriceType;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.FarePriceType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }

        [global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/routing/FarePriceType;", "")]
        public static unsafe global::Com.Here.Sdk.Routing.FarePriceType[] Values ()
        {
                // With no arguments, null is passed as the argument pointer. GetArray turns the
                // returned Java array into a managed array of wrappers, one per constant, and
                // takes ownership of the local array reference.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/routing/FarePriceType;", null);
                return (global::Com.Here.Sdk.Routing.FarePriceType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.FarePriceType));
        }
    }
}
