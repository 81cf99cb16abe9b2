/*
 * Wraps a Java enum that has a single constant, environmental, which is read as a static Java
 * field and returned as a managed wrapper. Each constant also carries a Java int field named
 * value, which is read and written through JNI on every access. ValueOf and Values call the enum's
 * static Java methods to look a constant up by name or to list all constants. All lookups go
 * through the static _members table for the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ZoneCategory']"
    [global::Android.Runtime.Register("com/here/sdk/routing/ZoneCategory", DoNotGenerateAcw = true)]
    public sealed class ZoneCategory : global::Java.Lang.Enum
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ZoneCategory']/field[@name='ENVIRONMENTAL']"
        [Register("ENVIRONMENTAL")]
        public static global::Com.Here.Sdk.Routing.ZoneCategory Environmental
        {
            get
            {
                // The id joins the Java constant name ENVIRONMENTAL with the enum's own class
                // signature.
                const string __id = "ENVIRONMENTAL.Lcom/here/sdk/routing/ZoneCategory;";
				try {
					// Each access performs a new JNI static field read and wraps the resulting
					// local reference, which GetObject then takes over.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ZoneCategory>(_members.StaticFields.GetObjectValue(__id).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ZoneCategory']/field[@name='value']"
        [Register("value")]
        public int Value
        {
            get
            {
                // value is a per-constant int field, so each constant reports its own number
                // through the same field ID.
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
                    // The constant is a single shared Java object, so this write changes the value
                    // every holder of that constant will read.
                    _members.InstanceFields.SetValue (__id, this, value);
                } finally {
                }
            }
        }

        internal static IntPtr class_ref {
            get {
                // This is the JNI class reference of the Java ZoneCategory type, taken from the
                // cached peer type.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get {
                // ThresholdClass and ThresholdType give the base Java.Lang.Object the Java class
                // and managed type to check when choosing how to dispatch calls.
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
        /// The runtime wraps existing Java ZoneCategory constants through this constructor, since
        /// managed code cannot create new enum constants.
        /// </summary>
        internal ZoneCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// This table is shared by all members of this class and caches the field and method IDs
        /// they use, keyed by id string.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/ZoneCategory", typeof (ZoneCategory));


        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ZoneCategory']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/ZoneCategory;", "")]
        public static unsafe global::Com.Here.Sdk.Routing.ZoneCategory ValueOf (string name)
        {
            // The managed name must first become a Java String before it can be passed to the
            // static valueOf method.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Only an exact constant name is accepted: "ENVIRONMENTAL" returns the constant,
                // while any other spelling makes Java's valueOf throw.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/ZoneCategory;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ZoneCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The temporary String reference is deleted even when valueOf throws.
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ZoneCategory']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/here/sdk/routing/ZoneCategory;", "")]
        public static unsafe global::Com.Here.Sdk.Routing.ZoneCategory[] Values ()
        {
            const string __id = "values.()[Lcom/here/sdk/routing/ZoneCategory;";
            try {
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // Java returns a new array on each call, so with one constant this yields a new
                // one-element managed array each time.
                return (global::Com.Here.Sdk.Routing.ZoneCategory[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.ZoneCategory));
            } finally {
            }
        }
    }
}
