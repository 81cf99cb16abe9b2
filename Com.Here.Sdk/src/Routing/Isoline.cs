/*
 * Lets managed code create and read a Java routing isoline through JNI: a range type, a numeric
 * range value, a map-matched center and a list of polygons. The public constructor builds the Java
 * object from those four values. Each property getter calls the matching Java getter and wraps the
 * returned reference in a managed peer. All calls go through the static `_members` table, which
 * resolves JNI class, method and field IDs from the signature strings in each `__id` constant.
 */
using Android.Runtime;
using Com.Here.Sdk.Core;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Here.Sdk.Routing
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Isoline']"
    [global::Android.Runtime.Register("com/here/sdk/routing/Isoline", DoNotGenerateAcw = true)]
    public sealed class Isoline : NativeBase
    {
        /// <summary>
        /// Hides the base `class_ref` so callers get this Java class's JNI handle instead of the
        /// base class's.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Overriding this makes the base peer machinery dispatch through this type's member table
        /// rather than the table of `NativeBase`.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Tells the base peer machinery which Java class this binding stands for.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The managed counterpart of `ThresholdClass`; the two must name the same binding.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java reference; `transfer` decides whether this peer takes over the
        /// reference or only borrows it.
        /// </summary>
        internal Isoline(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Isoline']/constructor[@name='Isoline' and count(parameter)=4 and parameter[1][@type='com.here.sdk.routing.IsolineRangeType'] and parameter[2][@type='double'] and parameter[3][@type='com.here.sdk.routing.MapMatchedCoordinates'] and parameter[4][@type='java.util.List&lt;com.here.sdk.core.GeoPolygon&gt;']]"
        [Register(".ctor", "(Lcom/here/sdk/routing/IsolineRangeType;DLcom/here/sdk/routing/MapMatchedCoordinates;Ljava/util/List;)V", "")]
        public unsafe Isoline(global::Com.Here.Sdk.Routing.IsolineRangeType rangeType, double rangeValue, global::Com.Here.Sdk.Routing.MapMatchedCoordinates center, global::System.Collections.Generic.IList<global::Com.Here.Sdk.Core.GeoPolygon> polygons) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means this peer is already bound to a Java instance, so a second
            // Java object is not created.
            if (Handle != IntPtr.Zero)
                return;

            // Converts the managed list into a Java `List` local reference; it must be freed in
            // the `finally` block even if construction throws.
            var __rcw_polygons = Android.Runtime.JavaList<global::Com.Here.Sdk.Core.GeoPolygon>.ToLocalJniHandle (polygons);
            try {
                const string __id = "(Lcom/here/sdk/routing/IsolineRangeType;DLcom/here/sdk/routing/MapMatchedCoordinates;Ljava/util/List;)V";
                // Argument order and types must match the JNI signature in `__id`: object, double,
                // object, `List`.
                JniArgumentValue* __jargs = stackalloc JniArgumentValue [4];
                // A null managed argument is passed as a Java null reference instead of
                // dereferencing a missing handle.
                __jargs [0] = new JniArgumentValue ((rangeType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rangeType).Handle);
                __jargs [1] = new JniArgumentValue (rangeValue);
                __jargs [2] = new JniArgumentValue ((center == null) ? IntPtr.Zero : ((global::Java.Lang.Object) center).Handle);
                __jargs [3] = new JniArgumentValue (__rcw_polygons);
            // Construction takes two steps. The handle is set between them so the peer is bound to
            // the new Java object before construction finishes.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __jargs);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __jargs);
            } finally {
                // The Java list was only needed for the call, so its local reference is released.
                // `KeepAlive` keeps the managed arguments reachable until the JNI call has
                // returned, so their handles stay valid during it.
                JNIEnv.DeleteLocalRef (__rcw_polygons);
                 global::System.GC.KeepAlive (rangeType);
                 global::System.GC.KeepAlive (center);
                 global::System.GC.KeepAlive (polygons);
            }
        }

        /// <summary>
        /// Shared by every member of this type. Method and field IDs are looked up by their `__id`
        /// strings and cached here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/Isoline", typeof (Isoline));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Isoline']/method[@name='getCenter' and count(parameter)=0]"
        public unsafe global::Com.Here.Sdk.Routing.MapMatchedCoordinates Center
        {
            // The registered name and signature tie this getter to the Java `getCenter()` method.
            [global::Android.Runtime.Register ("getCenter", "()Lcom/here/sdk/routing/MapMatchedCoordinates;", "")]
            get {
                const string __id = "getCenter.()Lcom/here/sdk/routing/MapMatchedCoordinates;";
                try {
                    // Calls the Java getter virtually on this instance with no arguments.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    // `TransferLocalRef` hands the returned local reference to the wrapper, which
                    // frees it. A Java null comes back as null.
                    return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.MapMatchedCoordinates> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Isoline']/method[@name='getPolygons' and count(parameter)=0]"
        public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Core.GeoPolygon> Polygons
        {
            [global::Android.Runtime.Register ("getPolygons", "()Ljava/util/List;", "")]
            get {
                const string __id = "getPolygons.()Ljava/util/List;";
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    // Wraps the returned Java `List` handle as an `IList` of `GeoPolygon` peers;
                    // the local reference passes to the wrapper.
                    return Android.Runtime.JavaList<global::Com.Here.Sdk.Core.GeoPolygon>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Isoline']/method[@name='getRangeType' and count(parameter)=0]"
        public unsafe global::Com.Here.Sdk.Routing.IsolineRangeType RangeType
        {
            [global::Android.Runtime.Register ("getRangeType", "()Lcom/here/sdk/routing/IsolineRangeType;", "")]
            get {
                const string __id = "getRangeType.()Lcom/here/sdk/routing/IsolineRangeType;";
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IsolineRangeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Isoline']/method[@name='getRangeValue' and count(parameter)=0]"
        public unsafe double RangeValue
        {
            [global::Android.Runtime.Register ("getRangeValue", "()D", "")]
            get {
                const string __id = "getRangeValue.()D";
                try {
                    // A primitive `double` crosses JNI by value, so there is no reference to wrap
                    // or release.
                    double __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }
    }
}
