/*
 * Maps a Java enum of hazardous material categories onto C#. Each constant is a static property
 * that fetches the Java static field through JNI on every access, and an instance's int field
 * value can be read and written through Value. ValueOf and Values call the Java enum's static
 * valueOf and values methods and wrap their results. All lookups go through the static _members
 * table. The type has no public constructor, so wrappers are made only around Java references
 * obtained this way, through the internal constructor.
 */
using System;
using Java.Lang;
using Java.Interop;
using Android.Runtime;

namespace Com.Here.Sdk.Transport {
    [Register("com/here/sdk/transport/HazardousMaterial", DoNotGenerateAcw=true)]
    public sealed class HazardousMaterial : global::Java.Lang.Enum {
        /// <summary>
        /// Gives other code the class reference already held by _members, instead of a new
        /// reference that would need deleting.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Binds this wrapper type to the Java class name; every field and method string below is
        /// resolved against that class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/transport/HazardousMaterial", typeof (HazardousMaterial));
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

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='HazardousMaterial']/field[@name='COMBUSTIBLE']"
        [Register ("COMBUSTIBLE")]
        public static global::Com.Here.Sdk.Transport.HazardousMaterial Combustible {
            // Reads the static field on each call instead of caching it, and passes ownership of
            // the returned local reference to the wrapper. The part of the string after the dot is
            // the JNI type of the field.
            get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.HazardousMaterial> (_members.StaticFields.GetObjectValue ("COMBUSTIBLE.Lcom/here/sdk/transport/HazardousMaterial;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='HazardousMaterial']/field[@name='CORROSIVE']"
        [Register ("CORROSIVE")]
        public static global::Com.Here.Sdk.Transport.HazardousMaterial Corrosive {
            get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.HazardousMaterial> (_members.StaticFields.GetObjectValue ("CORROSIVE.Lcom/here/sdk/transport/HazardousMaterial;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='HazardousMaterial']/field[@name='EXPLOSIVE']"
        [Register ("EXPLOSIVE")]
        public static global::Com.Here.Sdk.Transport.HazardousMaterial Explosive {
            get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.HazardousMaterial> (_members.StaticFields.GetObjectValue ("EXPLOSIVE.Lcom/here/sdk/transport/HazardousMaterial;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='HazardousMaterial']/field[@name='FLAMMABLE']"
        [Register ("FLAMMABLE")]
        public static global::Com.Here.Sdk.Transport.HazardousMaterial Flammable {
            get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.HazardousMaterial> (_members.StaticFields.GetObjectValue ("FLAMMABLE.Lcom/here/sdk/transport/HazardousMaterial;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='HazardousMaterial']/field[@name='GAS']"
        [Register ("GAS")]
        public static global::Com.Here.Sdk.Transport.HazardousMaterial Gas {
            get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.HazardousMaterial> (_members.StaticFields.GetObjectValue ("GAS.Lcom/here/sdk/transport/HazardousMaterial;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='HazardousMaterial']/field[@name='HARMFUL_TO_WATER']"
        [Register ("HARMFUL_TO_WATER")]
        public static global::Com.Here.Sdk.Transport.HazardousMaterial HarmfulToWater {
            // The lookup uses the Java name HARMFUL_TO_WATER inside the string, so renaming this
            // C# property would not change which Java field is read.
            get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.HazardousMaterial> (_members.StaticFields.GetObjectValue ("HARMFUL_TO_WATER.Lcom/here/sdk/transport/HazardousMaterial;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='HazardousMaterial']/field[@name='ORGANIC']"
        [Register ("ORGANIC")]
        public static global::Com.Here.Sdk.Transport.HazardousMaterial Organic {
            get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.HazardousMaterial> (_members.StaticFields.GetObjectValue ("ORGANIC.Lcom/here/sdk/transport/HazardousMaterial;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='HazardousMaterial']/field[@name='OTHER']"
        [Register ("OTHER")]
        public static global::Com.Here.Sdk.Transport.HazardousMaterial Other {
            get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.HazardousMaterial> (_members.StaticFields.GetObjectValue ("OTHER.Lcom/here/sdk/transport/HazardousMaterial;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='HazardousMaterial']/field[@name='POISON']"
        [Register ("POISON")]
        public static global::Com.Here.Sdk.Transport.HazardousMaterial Poison {
            get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.HazardousMaterial> (_members.StaticFields.GetObjectValue ("POISON.Lcom/here/sdk/transport/HazardousMaterial;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='HazardousMaterial']/field[@name='POISONOUS_INHALATION']"
        [Register ("POISONOUS_INHALATION")]
        public static global::Com.Here.Sdk.Transport.HazardousMaterial PoisonousInhalation {
            // Uses the same lookup as the other constants; if the Java class lacked this field,
            // the failure would appear only here, when the property is first read.
            get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.HazardousMaterial> (_members.StaticFields.GetObjectValue ("POISONOUS_INHALATION.Lcom/here/sdk/transport/HazardousMaterial;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='HazardousMaterial']/field[@name='RADIOACTIVE']"
        [Register ("RADIOACTIVE")]
        public static global::Com.Here.Sdk.Transport.HazardousMaterial Radioactive {
            get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.HazardousMaterial> (_members.StaticFields.GetObjectValue ("RADIOACTIVE.Lcom/here/sdk/transport/HazardousMaterial;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='HazardousMaterial']/field[@name='value']"
        [Register ("value")]
        public int Value {
            get {
                const string __id = "value.I";
            // value.I names the Java int field value; the read returns the field's current
            // content, not a copy taken when the wrapper was made.
            var __v = _members.InstanceFields.GetInt32Value (__id, this);
                return __v;
            }
            set {
                const string __id = "value.I";
            try {
                
                // Writes go to the Java object itself. Because each enum constant is one shared
                // Java object, the new number is seen through every reference to that constant.
                _members.InstanceFields.SetValue (__id, this, value);
            } finally {
            }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='HazardousMaterial']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/transport/HazardousMaterial;", "")]
        public static unsafe global::Com.Here.Sdk.Transport.HazardousMaterial ValueOf (string name)
        {
            // Copies the name into a Java string held as a local reference, which is released in
            // the finally block whatever happens below.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                // One argument slot on the stack, valid only for this call, is enough for
                // valueOf(String).
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Java's valueOf accepts only an exact constant name, such as HARMFUL_TO_WATER
                // rather than HarmfulToWater. It throws for a name that matches no constant, and
                // that exception reaches the caller.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/transport/HazardousMaterial;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.HazardousMaterial> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even when valueOf throws, so a failed lookup does not leak the string
                // reference.
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='HazardousMaterial']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/here/sdk/transport/HazardousMaterial;", "")]
        public static unsafe global::Com.Here.Sdk.Transport.HazardousMaterial[] Values ()
        {
            try {
                // Java's values() returns a new array on each call, listing constants in the Java
                // declaration order, which need not match the order of the properties above.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/transport/HazardousMaterial;", null);
                // GetArray builds a managed array of wrappers from the Java array and takes
                // ownership of the array reference, so nothing is left to free here.
                return (global::Com.Here.Sdk.Transport.HazardousMaterial[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Transport.HazardousMaterial));
            } finally {
            }
        }

        /// <summary>
        /// Used when wrapping constants and lookup results; transfer decides whether this wrapper
        /// takes over the given reference.
        /// </summary>
        internal HazardousMaterial (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
