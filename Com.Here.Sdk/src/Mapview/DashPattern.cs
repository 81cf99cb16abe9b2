/*
 * Wraps a Java dash-pattern object so managed code can create one and read or write its two double
 * fields, the first dash length and the first gap length, directly on the Java instance. Every
 * field access and constructor call goes through the static _members table, which resolves JNI
 * field and method IDs from "name.signature" strings for the Java class. The two public
 * constructors create a new Java object and bind it to this peer. The internal constructor wraps a
 * Java object that already exists. No value is kept on the managed side, so each property read or
 * write crosses JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='DashPattern']"
    [global::Android.Runtime.Register("com/here/sdk/mapview/DashPattern", DoNotGenerateAcw = true)]
    public sealed class DashPattern : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='DashPattern']/field[@name='firstDashLength']"
        [Register("firstDashLength")]
        public double FirstDashLength
        {
            get
            {
                // The id joins the Java field name with its JNI type code, where D means double;
                // if it stops matching the Java field, the field ID lookup fails.
                const string __id = "firstDashLength.D";
                try {
                    // Reads the live value from the Java object on every call, so a change made
                    // from the Java side shows up on the next read.
                    var __rm = _members.InstanceFields.GetDoubleValue (__id, this);
                    return __rm;
                } finally {
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set {
                // This uses the same id as the getter, and the two must change together if the
                // Java field is renamed or retyped.
                const string __id = "firstDashLength.D";
                try {
                    _members.InstanceFields.SetValue (__id, this, value);
                } finally {
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='DashPattern']/field[@name='firstGapLength']"
        [Register("firstGapLength")]
        public double FirstGapLength
        {
            get
            {
                const string __id = "firstGapLength.D";
                try {
                    var __rm = _members.InstanceFields.GetDoubleValue (__id, this);
                    return __rm;
                } finally {
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set {
                const string __id = "firstGapLength.D";
                try {
                    _members.InstanceFields.SetValue (__id, this, value);
                } finally {
                }
            }
        }

        /// <summary>
        /// This is the JNI class reference for the Java type, taken from the peer type cached in
        /// _members.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                // Handing back the shared static table makes the base Java.Lang.Object resolve
                // members against this class rather than a base class.
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // ThresholdClass and ThresholdType give the Java class and the managed type that the
            // base Java.Lang.Object uses when deciding how to dispatch calls on this peer.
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
        /// The runtime uses this to wrap a Java object that already exists, such as one read from
        /// another object's field; transfer says what this peer does with the given reference.
        /// </summary>
        internal DashPattern (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// One table is shared by all instances, so field and method IDs are looked up once per id
        /// string and then reused.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/DashPattern", typeof (DashPattern));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='DashPattern']/constructor[@name='DashPattern' and count(parameter)=1 and parameter[1][@type='double']]"
        [Register (".ctor", "(D)V", "")]
        public unsafe DashPattern (double dashLength) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound to this peer, and running the
            // Java constructor again would create a second, unbound object.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (dashLength);
                var __r = _members.InstanceMethods.StartCreateInstance ("(D)V", this.GetType (), __args);
                // TransferLocalRef lets the peer take over the local reference returned by
                // StartCreateInstance. Binding must happen before FinishCreateInstance so the Java
                // object belongs to this peer when creation completes.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(D)V", this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='DashPattern']/constructor[@name='DashPattern' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
        [Register (".ctor", "(DD)V", "")]
        public unsafe DashPattern (double gapLength, double dashLength) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The two doubles go in parameter order, gapLength and then dashLength. Both are
            // double, so swapped arguments still compile: new DashPattern(2.0, 5.0) passes gap 2.0
            // and dash 5.0.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (gapLength);
                __args [1] = new JniArgumentValue (dashLength);
                var __r = _members.InstanceMethods.StartCreateInstance ("(DD)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(DD)V", this, __args);
            } finally {
            }
        }
    }
}
