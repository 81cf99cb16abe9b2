/*
 * Wraps a Java routing waypoint and exposes its public Java fields as properties that read and
 * write the Java instance through JNI on every access. Object-typed fields return managed wrappers
 * built from a fresh local reference. Their setters create a temporary local reference for the
 * value and delete it once the field is written. The transit radius is the only primitive field
 * and goes through typed int accessors with no references involved. Three constructors build the
 * Java object from one, seven or eight arguments. They pass null managed arguments as Java null
 * and keep each managed wrapper alive until the JNI call returns. DisplayLocation,
 * MatchSideOfStreet, OnRoadThresholdInMeters and SegmentHint are not taken by any constructor, so
 * they are set only through their properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Waypoint']"
    [global::Android.Runtime.Register("com/here/sdk/routing/Waypoint", DoNotGenerateAcw = true)]
    public sealed class Waypoint : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Waypoint']/field[@name='coordinates']"
        [Register("coordinates")]
        public global::Com.Here.Sdk.Core.GeoCoordinates Coordinates
        {
            get
            {
                // The part after the dot is the JNI signature of the field's declared class, in
                // "L...;" form. It must match the Java declaration exactly, or the field ID lookup
                // fails.
                const string __id = "coordinates.Lcom/here/sdk/core/GeoCoordinates;";
				try {
					// GetObjectValue yields a local reference, and TransferLocalRef hands it to
					// GetObject, which wraps it and takes over releasing it, so this getter
					// deletes nothing itself.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates>(_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                const string __id = "coordinates.Lcom/here/sdk/core/GeoCoordinates;";
                // ToLocalJniHandle creates a new local reference to the Java object behind the
                // managed value, and a null value yields a zero handle, which the write stores as
                // Java null.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// SetValue only copies the reference into the Java field; the Java object
					// stays reachable through the field after the local reference is deleted.
					_members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
				} finally {
                    // Deleting in finally frees the temporary reference even if SetValue throws,
                    // so repeated writes cannot fill the JNI local reference table.
                    JNIEnv.DeleteLocalRef (native_value);
				}
			}
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Waypoint']/field[@name='displayLocation']"
        [Register("displayLocation")]
        public global::Com.Here.Sdk.Core.GeoCoordinates DisplayLocation
        {
            get
            {
                // This is a second GeoCoordinates field, separate from Coordinates, and it follows
                // the same read and write path. Writing it does not change Coordinates.
                const string __id = "displayLocation.Lcom/here/sdk/core/GeoCoordinates;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates>(_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                const string __id = "displayLocation.Lcom/here/sdk/core/GeoCoordinates;";
                // A write here stores a reference to the given Java object rather than its
                // coordinate values.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
				} finally {
                    JNIEnv.DeleteLocalRef (native_value);
				}
			}
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Waypoint']/field[@name='duration']"
        [Register("duration")]
        public global::Com.Here.Time.Duration Duration
        {
            get
            {
                // Duration is an object field, so it can hold Java null, and reading it gives a
                // managed wrapper around whatever the field currently holds.
                const string __id = "duration.Lcom/here/time/Duration;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration>(_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                const string __id = "duration.Lcom/here/time/Duration;";
                // The same temporary-reference pattern as the other object setters applies here;
                // the managed Duration must have a live Java object behind it for the handle to be
                // valid.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
				} finally {
                    JNIEnv.DeleteLocalRef (native_value);
				}
			}
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Waypoint']/field[@name='headingInDegrees']"
        [Register("headingInDegrees")]
        public global::Java.Lang.Double HeadingInDegrees
        {
            get
            {
                // Ljava/lang/Double; is the boxed Java Double, not the primitive D, so the field
                // can be null. A heading of 90 is written as new Java.Lang.Double(90.0) and read
                // back through DoubleValue().
                const string __id = "headingInDegrees.Ljava/lang/Double;";
				try {
					// When the field is null, no number can be read from the returned value, so
					// callers must handle the case where a heading is absent.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Double>(_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                const string __id = "headingInDegrees.Ljava/lang/Double;";
                // Passing null clears the heading on the Java side, because the zero handle is
                // stored as Java null.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
				} finally {
                    JNIEnv.DeleteLocalRef (native_value);
				}
			}
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Waypoint']/field[@name='matchSideOfStreet']"
        [Register("matchSideOfStreet")]
        public global::Com.Here.Sdk.Routing.MatchSideOfStreet MatchSideOfStreet
        {
            get
            {
                // The field type is the Java MatchSideOfStreet class, whose values are shared Java
                // objects, so the getter wraps whichever one the field holds.
                const string __id = "matchSideOfStreet.Lcom/here/sdk/routing/MatchSideOfStreet;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.MatchSideOfStreet>(_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                const string __id = "matchSideOfStreet.Lcom/here/sdk/routing/MatchSideOfStreet;";
                // Only a wrapper for an existing Java MatchSideOfStreet object can be written
                // here; the handle of that object is what gets stored.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
				} finally {
                    JNIEnv.DeleteLocalRef (native_value);
				}
			}
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Waypoint']/field[@name='minCourseDistanceInMeters']"
        [Register("minCourseDistanceInMeters")]
        public global::Java.Lang.Integer MinCourseDistanceInMeters
        {
            get
            {
                const string __id = "minCourseDistanceInMeters.Ljava/lang/Integer;";
				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                const string __id = "minCourseDistanceInMeters.Ljava/lang/Integer;";
                // To write a distance of 50 metres, pass new Java.Lang.Integer(50); passing null
                // stores Java null.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
				} finally {
                    JNIEnv.DeleteLocalRef (native_value);
				}
			}
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Waypoint']/field[@name='nameHint']"
        [Register("nameHint")]
        public string NameHint
        {
            get
            {
                // The field holds a java.lang.String, but the property type is a plain .NET
                // string, so both accessors convert between the two.
                const string __id = "nameHint.Ljava/lang/String;";
				try {
					// JNIEnv.GetString copies the Java characters into a .NET string and, under
					// TransferLocalRef, releases the local reference it was given.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                const string __id = "nameHint.Ljava/lang/String;";
                // NewString creates a new Java String from the .NET text on every write. A null
                // string needs no Java object, and the write stores Java null.
                IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
				} finally {
                    // The new Java String stays reachable through the field, so only the temporary
                    // local reference is released here.
                    JNIEnv.DeleteLocalRef (native_value);
				}
			}
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Waypoint']/field[@name='onRoadThresholdInMeters']"
        [Register("onRoadThresholdInMeters")]
        public global::Java.Lang.Integer OnRoadThresholdInMeters
        {
            get
            {
                // This has the same boxed Integer layout as MinCourseDistanceInMeters but is a
                // separate Java field, and no constructor sets it.
                const string __id = "onRoadThresholdInMeters.Ljava/lang/Integer;";
				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                const string __id = "onRoadThresholdInMeters.Ljava/lang/Integer;";
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
				} finally {
                    JNIEnv.DeleteLocalRef (native_value);
				}
			}
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Waypoint']/field[@name='segmentHint']"
        [Register("segmentHint")]
        public global::Com.Here.Sdk.Routing.SegmentReference SegmentHint
        {
            get
            {
                // SegmentReference is another Java object type. No constructor takes it, so it can
                // be set only through this property after the waypoint exists.
                const string __id = "segmentHint.Lcom/here/sdk/routing/SegmentReference;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SegmentReference>(_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                const string __id = "segmentHint.Lcom/here/sdk/routing/SegmentReference;";
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
				} finally {
                    JNIEnv.DeleteLocalRef (native_value);
				}
			}
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Waypoint']/field[@name='sideOfStreetHint']"
        [Register("sideOfStreetHint")]
        public global::Com.Here.Sdk.Core.GeoCoordinates SideOfStreetHint
        {
            get
            {
                // This GeoCoordinates field is the one the seven and eight argument constructors
                // fill from their fifth parameter.
                const string __id = "sideOfStreetHint.Lcom/here/sdk/core/GeoCoordinates;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates>(_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                const string __id = "sideOfStreetHint.Lcom/here/sdk/core/GeoCoordinates;";
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
				} finally {
                    JNIEnv.DeleteLocalRef (native_value);
				}
			}
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Waypoint']/field[@name='transitRadiusInMeters']"
        [Register("transitRadiusInMeters")]
        public int TransitRadiusInMeters
        {
            get
            {
                const string __id = "transitRadiusInMeters.I";
                try {
                    // GetInt32Value returns the value directly, so no Java reference is created
                    // and none needs releasing.
                    var __rm = _members.InstanceFields.GetInt32Value (__id, this);
                    return __rm;
                } finally {
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set {
                const string __id = "transitRadiusInMeters.I";
                try {
                    // The int is written by value, so, unlike the object setters, this one creates
                    // and frees no reference.
                    _members.InstanceFields.SetValue (__id, this, value);
                } finally {
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Waypoint']/field[@name='type']"
        [Register("type")]
        public global::Com.Here.Sdk.Routing.WaypointType Type
        {
            get
            {
                // WaypointType is a Java enum, so the field holds a reference to one of its shared
                // constant objects, or null.
                const string __id = "type.Lcom/here/sdk/routing/WaypointType;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.WaypointType>(_members.InstanceFields.GetObjectValue(__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            set
            {
                const string __id = "type.Lcom/here/sdk/routing/WaypointType;";
                // Assigning WaypointType.Stopover stores the handle of the single Java STOPOVER
                // constant rather than a copy of it.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
				} finally {
                    JNIEnv.DeleteLocalRef (native_value);
				}
			}
        }

        internal static IntPtr class_ref {
            get {
                // This is the JNI class reference for the Java Waypoint type, taken from the peer
                // type cached in _members.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                // Returning this class's own table makes inherited members resolve against the
                // Java Waypoint class.
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get {
                // ThresholdClass and ThresholdType give the Java class and the managed type the
                // base Java.Lang.Object checks when choosing how to dispatch calls.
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
        /// The runtime wraps an existing Java Waypoint through this constructor, for example when
        /// another Java object returns one.
        /// </summary>
        internal Waypoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// This table is shared by every Waypoint and caches the field IDs used by all the
        /// properties above, keyed by id string.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/Waypoint", typeof (Waypoint));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Waypoint']/constructor[@name='Waypoint' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.GeoCoordinates']]"
        [Register (".ctor", "(Lcom/here/sdk/core/GeoCoordinates;)V", "")]
        public unsafe Waypoint (global::Com.Here.Sdk.Core.GeoCoordinates coordinates) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound, so this constructor returns
            // without building another one.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null coordinates argument is passed as a zero handle, which means Java null,
                // so the managed side raises no error for it.
                __args [0] = new JniArgumentValue ((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/GeoCoordinates;)V", this.GetType (), __args);
                // The peer takes over the new object's local reference before FinishCreateInstance
                // runs, so the Java object is bound to this peer when creation completes.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/GeoCoordinates;)V", this, __args);
            } finally {
                // KeepAlive stops the coordinates wrapper from being collected while its raw
                // handle is still in use in the argument array during the JNI call.
                GC.KeepAlive (coordinates);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Waypoint']/constructor[@name='Waypoint' and count(parameter)=7 and parameter[1][@type='com.here.sdk.core.GeoCoordinates'] and parameter[2][@type='com.here.sdk.routing.WaypointType'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.Double'] and parameter[5][@type='com.here.sdk.core.GeoCoordinates'] and parameter[6][@type='java.lang.Integer'] and parameter[7][@type='com.here.time.Duration']]"
        [Register (".ctor", "(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/routing/WaypointType;ILjava/lang/Double;Lcom/here/sdk/core/GeoCoordinates;Ljava/lang/Integer;Lcom/here/time/Duration;)V", "")]
        public unsafe Waypoint (global::Com.Here.Sdk.Core.GeoCoordinates coordinates, global::Com.Here.Sdk.Routing.WaypointType type, int transitRadiusInMeters, global::Java.Lang.Double headingInDegrees, global::Com.Here.Sdk.Core.GeoCoordinates sideOfStreetHint, global::Java.Lang.Integer minCourseDistanceInMeters, global::Com.Here.Time.Duration duration) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                // All seven slots must be filled in the order given by the constructor signature,
                // because JNI matches arguments by position, not by name.
                JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue ((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
                __args [1] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                // transitRadiusInMeters is the only primitive argument. It is passed by value, so
                // it has no null case and needs no KeepAlive.
                __args [2] = new JniArgumentValue (transitRadiusInMeters);
                // headingInDegrees and minCourseDistanceInMeters are boxed Java values, so null
                // passes through as Java null, which the primitive radius cannot do.
                __args [3] = new JniArgumentValue ((headingInDegrees == null) ? IntPtr.Zero : ((global::Java.Lang.Object) headingInDegrees).Handle);
                __args [4] = new JniArgumentValue ((sideOfStreetHint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sideOfStreetHint).Handle);
                __args [5] = new JniArgumentValue ((minCourseDistanceInMeters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) minCourseDistanceInMeters).Handle);
                __args [6] = new JniArgumentValue ((duration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) duration).Handle);
                // This signature has no String slot, so a waypoint built this way leaves nameHint
                // unset, and NameHint can fill it later.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/routing/WaypointType;ILjava/lang/Double;Lcom/here/sdk/core/GeoCoordinates;Ljava/lang/Integer;Lcom/here/time/Duration;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/routing/WaypointType;ILjava/lang/Double;Lcom/here/sdk/core/GeoCoordinates;Ljava/lang/Integer;Lcom/here/time/Duration;)V", this, __args);
            } finally {
                // Each object argument stays reachable until after the JNI calls finish; without
                // this, a collected wrapper could release its handle while Java is still reading
                // it.
                GC.KeepAlive (coordinates);
                GC.KeepAlive (type);
                GC.KeepAlive (headingInDegrees);
                GC.KeepAlive (sideOfStreetHint);
                GC.KeepAlive (minCourseDistanceInMeters);
                GC.KeepAlive (duration);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Waypoint']/constructor[@name='Waypoint' and count(parameter)=8 and parameter[1][@type='com.here.sdk.core.GeoCoordinates'] and parameter[2][@type='com.here.sdk.routing.WaypointType'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.Double'] and parameter[5][@type='com.here.sdk.core.GeoCoordinates'] and parameter[6][@type='java.lang.Integer'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='com.here.time.Duration']]"
        [Register (".ctor", "(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/routing/WaypointType;ILjava/lang/Double;Lcom/here/sdk/core/GeoCoordinates;Ljava/lang/Integer;Ljava/lang/String;Lcom/here/time/Duration;)V", "")]
        public unsafe Waypoint (global::Com.Here.Sdk.Core.GeoCoordinates coordinates, global::Com.Here.Sdk.Routing.WaypointType type, int transitRadiusInMeters, global::Java.Lang.Double headingInDegrees, global::Com.Here.Sdk.Core.GeoCoordinates sideOfStreetHint, global::Java.Lang.Integer minCourseDistanceInMeters, string nameHint, global::Com.Here.Time.Duration duration) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The Java String for nameHint is created before the try, so the finally block only
            // deletes a reference that was actually created.
            IntPtr native_nameHint = JNIEnv.NewString (nameHint);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [8];
                __args [0] = new JniArgumentValue ((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
                __args [1] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                __args [2] = new JniArgumentValue (transitRadiusInMeters);
                __args [3] = new JniArgumentValue ((headingInDegrees == null) ? IntPtr.Zero : ((global::Java.Lang.Object) headingInDegrees).Handle);
                __args [4] = new JniArgumentValue ((sideOfStreetHint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sideOfStreetHint).Handle);
                __args [5] = new JniArgumentValue ((minCourseDistanceInMeters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) minCourseDistanceInMeters).Handle);
                // The name is passed as the new Java String handle, seventh in order, between
                // minCourseDistanceInMeters and duration, matching the signature.
                __args [6] = new JniArgumentValue (native_nameHint);
                __args [7] = new JniArgumentValue ((duration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) duration).Handle);
                // The eight-argument signature differs from the seven-argument one only by the
                // Ljava/lang/String; entry. Each constructor must use its own signature, or it
                // resolves to the wrong Java constructor.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/routing/WaypointType;ILjava/lang/Double;Lcom/here/sdk/core/GeoCoordinates;Ljava/lang/Integer;Ljava/lang/String;Lcom/here/time/Duration;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/routing/WaypointType;ILjava/lang/Double;Lcom/here/sdk/core/GeoCoordinates;Ljava/lang/Integer;Ljava/lang/String;Lcom/here/time/Duration;)V", this, __args);
            } finally {
                // The temporary String reference is deleted whether or not construction succeeds.
                // No KeepAlive is needed for nameHint because it is not a managed wrapper.
                JNIEnv.DeleteLocalRef (native_nameHint);
                GC.KeepAlive (coordinates);
                GC.KeepAlive (type);
                GC.KeepAlive (headingInDegrees);
                GC.KeepAlive (sideOfStreetHint);
                GC.KeepAlive (minCourseDistanceInMeters);
                GC.KeepAlive (duration);
            }
        }
    }
}
