/*
 * Exposes a Java enum of isoline calculation modes to managed code. It has three constants read
 * from static Java fields, an `int` instance field called `value`, and the enum's `valueOf` and
 * `values` lookups. Every member goes through the static `_members` table, which finds fields and
 * methods by the name-and-signature strings in each `__id`. Each constant read fetches the Java
 * static field again and wraps the returned local reference in a managed peer.
 */
using Android.Runtime;
using Com.Here.Sdk.Core;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Here.Sdk.Routing
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineCalculationMode']"
    [global::Android.Runtime.Register("com/here/sdk/routing/IsolineCalculationMode", DoNotGenerateAcw = true)]
    public sealed class IsolineCalculationMode : global::Java.Lang.Enum
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineCalculationMode']/field[@name='BALANCED']"
        [Register("BALANCED")]
        public static global::Com.Here.Sdk.Routing.IsolineCalculationMode Balanced
        {
            get
            {
                // The field ID string names both the field and its Java type. The returned local
                // reference is handed to the wrapper, which releases it.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IsolineCalculationMode>(_members.StaticFields.GetObjectValue("BALANCED.Lcom/here/sdk/routing/IsolineCalculationMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineCalculationMode']/field[@name='PERFORMANCE']"
        [Register("PERFORMANCE")]
        public static global::Com.Here.Sdk.Routing.IsolineCalculationMode Performance
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IsolineCalculationMode>(_members.StaticFields.GetObjectValue("PERFORMANCE.Lcom/here/sdk/routing/IsolineCalculationMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineCalculationMode']/field[@name='QUALITY']"
        [Register("QUALITY")]
        public static global::Com.Here.Sdk.Routing.IsolineCalculationMode Quality
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IsolineCalculationMode>(_members.StaticFields.GetObjectValue("QUALITY.Lcom/here/sdk/routing/IsolineCalculationMode;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineCalculationMode']/field[@name='value']"
        [Register("value")]
        public int Value
        {
            get
            {
                const string __id = "value.I";
                // Reads the Java instance field directly, not through a Java getter.
                int __ret = _members.InstanceFields.GetInt32Value(__id, this);
                return __ret;
            }
            set
            {
                const string __id = "value.I";
                try
                {
                    // Writes into the Java object itself. Java enum constants are single shared
                    // instances, so the new value is seen through every reference to that
                    // constant.
                    _members.InstanceFields.SetValue(__id, this, value);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Keyed by the JNI class name; it resolves and caches the static and instance members that
        /// the `__id` strings name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/here/sdk/routing/IsolineCalculationMode", typeof(IsolineCalculationMode));

        internal static new IntPtr class_ref
        {
            get
            {
                // Returns the JNI class handle held by `_members`, hiding the base class's member
                // of the same name.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                // Makes the base enum peer use this type's member table for its JNI calls.
                return _members;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                // Reports the Java enum class that this binding stands for.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                // The managed type paired with `ThresholdClass`.
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java enum reference; `transfer` decides whether the peer takes over
        /// the reference.
        /// </summary>
        internal IsolineCalculationMode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineCalculationMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/IsolineCalculationMode;", "")]
        public static unsafe global::Com.Here.Sdk.Routing.IsolineCalculationMode ValueOf(string name)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/IsolineCalculationMode;";
            // Creates a Java string local reference from `name`. The lookup is exact and
            // case-sensitive: "BALANCED" matches, but "Balanced" makes the Java enum lookup throw.
            var native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IsolineCalculationMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs even when the Java call throws, so the temporary string reference is always
                // released.
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineCalculationMode']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lcom/here/sdk/routing/IsolineCalculationMode;", "")]
        public static unsafe global::Com.Here.Sdk.Routing.IsolineCalculationMode[] Values()
        {
            const string __id = "values.()[Lcom/here/sdk/routing/IsolineCalculationMode;";
            try
            {
                // The static `values()` call takes no arguments, so `null` is passed as the
                // argument pointer.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // Converts the returned Java array into a managed array of peers in the enum's
                // declaration order. The array's local reference passes to the conversion, which
                // frees it.
                return (global::Com.Here.Sdk.Routing.IsolineCalculationMode[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Here.Sdk.Routing.IsolineCalculationMode));
            }
            finally
            {
            }
        }
    }
}
