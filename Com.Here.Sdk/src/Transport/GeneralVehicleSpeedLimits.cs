/*
 * Wraps a Java object that holds three speed limits, each a nullable boxed Java Double, and
 * exposes them as C# properties. The properties read and write the Java fields through JNI on
 * every access and keep no managed copy. All field and constructor access goes through the static
 * _members table, which looks members up by strings of the form name.signature. The public
 * constructor creates the Java object in three ordered steps, while the internal constructor only
 * wraps a reference that already exists.
 */
using System;
using Java.Lang;
using Java.Interop;
using Android.Runtime;

namespace Com.Here.Sdk.Transport {
    [Register("com/here/sdk/transport/GeneralVehicleSpeedLimits", DoNotGenerateAcw=true)]
    public sealed class GeneralVehicleSpeedLimits : global::Java.Lang.Object {
        /// <summary>
        /// Returns the class reference that _members already holds, instead of creating a new
        /// reference that would need deleting.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Resolves the Java class by its JNI name and looks up members by the name.signature
        /// strings used below. If one of those strings does not match the Java declaration, the
        /// error shows up only at run time, when that member is first used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/transport/GeneralVehicleSpeedLimits", typeof (GeneralVehicleSpeedLimits));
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

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='GeneralVehicleSpeedLimits']/field[@name='maxSpeedHighwaysInMetersPerSecond']"
        [Register ("maxSpeedHighwaysInMetersPerSecond")]
        public global::Java.Lang.Double MaxSpeedHighwaysInMetersPerSecond {
            // Each read fetches the field again as a local reference and hands ownership of it to
            // the returned wrapper. A null Java field comes back as null, so callers must treat an
            // unset limit as null rather than zero.
            get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceFields.GetObjectValue ("maxSpeedHighwaysInMetersPerSecond.Ljava/lang/Double;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set {
                // The managed Double is turned into a local JNI reference only for the duration of
                // the write; the Java field then holds its own reference to the same object.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("maxSpeedHighwaysInMetersPerSecond.Ljava/lang/Double;", this, new JniObjectReference (native_value));
                } finally {
                    // Deleting in finally frees the local reference even when SetValue throws, so
                    // repeated writes cannot fill up the local reference table.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='GeneralVehicleSpeedLimits']/field[@name='maxSpeedRuralInMetersPerSecond']"
        [Register ("maxSpeedRuralInMetersPerSecond")]
        public global::Java.Lang.Double MaxSpeedRuralInMetersPerSecond {
            // Uses the same read and write path as MaxSpeedHighwaysInMetersPerSecond, against the
            // rural field.
            get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceFields.GetObjectValue ("maxSpeedRuralInMetersPerSecond.Ljava/lang/Double;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("maxSpeedRuralInMetersPerSecond.Ljava/lang/Double;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='GeneralVehicleSpeedLimits']/field[@name='maxSpeedUrbanInMetersPerSecond']"
        [Register ("maxSpeedUrbanInMetersPerSecond")]
        public global::Java.Lang.Double MaxSpeedUrbanInMetersPerSecond {
            // Uses the same path again, against the urban field; the Java name in the string is
            // what binds it, not the C# property name.
            get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceFields.GetObjectValue ("maxSpeedUrbanInMetersPerSecond.Ljava/lang/Double;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("maxSpeedUrbanInMetersPerSecond.Ljava/lang/Double;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='GeneralVehicleSpeedLimits']/constructor[@name='GeneralVehicleSpeedLimits' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe GeneralVehicleSpeedLimits () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound to this wrapper, so the
            // creation steps below are skipped rather than creating and binding a second one.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                // Allocates the Java object for this sealed type using the no-argument signature
                // ()V, without running its constructor yet.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
                // The handle is bound before the Java constructor runs, so this wrapper is already
                // attached to the Java object during construction.
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java no-argument constructor on the object bound above; the three calls
                // must stay in this order.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer says whether this wrapper takes over and
        /// releases the reference or leaves it to the caller.
        /// </summary>
        internal GeneralVehicleSpeedLimits (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
