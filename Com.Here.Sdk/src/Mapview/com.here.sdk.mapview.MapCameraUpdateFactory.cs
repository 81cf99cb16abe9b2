/*
 * Builds camera update values for the map view by calling static Java factory methods through JNI
 * and wrapping each returned Java object as a managed MapCameraUpdate. Every public method follows
 * the same steps. It turns its arguments into JNI values, packs them in order into a
 * stack-allocated argument array, and invokes the Java method by a "name.signature" key through
 * the shared static _members table. It then wraps the result, and in a finally block it keeps the
 * managed arguments alive and frees any temporary list references. The class itself is never
 * constructed by callers; it only serves as a namespace for these static calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {
	/// <summary>
	/// Binds this managed type to the Java class with the given JNI name; DoNotGenerateAcw means no
	/// Android callable wrapper is produced for it, so Java code cannot subclass or call back into
	/// it.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapCameraUpdateFactory", DoNotGenerateAcw=true)]
	public sealed class MapCameraUpdateFactory : NativeBase {

		/// <summary>
		/// Returns the JNI class handle that _members resolved for the Java class, for binding code
		/// that needs the raw class reference.
		/// </summary>
		internal  static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the same static member table the factory methods use, so
		/// instance-level lookups and static calls resolve against one Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle the runtime uses to decide whether a call targets this
		/// exact class or a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type paired with the Java class, taken from the same _members table
		/// as ThresholdClass so the two stay consistent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class whether it must take
		/// over, copy, or leave the handle, so passing the wrong ownership leaks or double-frees
		/// the reference.
		/// </summary>
		internal MapCameraUpdateFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once per type from the JNI class name and managed type; every static call below
		/// looks up its Java method here by a "name.(args)return" key, so each key must match the
		/// Java signature exactly or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapCameraUpdateFactory", typeof (MapCameraUpdateFactory));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraUpdateFactory']/method[@name='compositeUpdate' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.here.sdk.mapview.MapCameraUpdate&gt;']]"
		[Register ("compositeUpdate", "(Ljava/util/List;)Lcom/here/sdk/mapview/MapCameraUpdate;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapCameraUpdate CompositeUpdate (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Mapview.MapCameraUpdate> p0)
		{
			// Converts the managed list into a Java list and returns a local reference; it is made
			// before the try so the finally can always delete it, even if the Java call throws.
			global::System.IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Mapview.MapCameraUpdate>.ToLocalJniHandle (p0);
			try {
				// One JNI slot per Java parameter; the slot order must follow the parameter order
				// in the signature string, since JNI matches arguments by position, not by type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Resolves and calls the static Java method; the key repeats the Register
				// signature, so changing one without the other breaks the lookup.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("compositeUpdate.(Ljava/util/List;)Lcom/here/sdk/mapview/MapCameraUpdate;", __args);
				// TransferLocalRef gives the returned local reference to the new wrapper, so no
				// separate DeleteLocalRef is needed for the result.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCameraUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed list reachable until the Java call has finished, so its
				// elements' handles are not collected while Java still reads them.
				global::System.GC.KeepAlive (p0);
				// Frees the temporary Java list created above; without this, each call would leave
				// one local reference behind in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraUpdateFactory']/method[@name='lookAt' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.GeoBox']]"
		[Register ("lookAt", "(Lcom/here/sdk/core/GeoBox;)Lcom/here/sdk/mapview/MapCameraUpdate;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapCameraUpdate LookAt (global::Com.Here.Sdk.Core.GeoBox p0)
		{
			// Single-box overload: the GeoBox is the only argument, so one slot is allocated.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as IntPtr.Zero, which Java receives as null; no check is
				// made here, so what a null box means is decided by the Java method.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("lookAt.(Lcom/here/sdk/core/GeoBox;)Lcom/here/sdk/mapview/MapCameraUpdate;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCameraUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the GeoBox wrapper alive so its Handle, read above, stays valid until the
				// Java call returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraUpdateFactory']/method[@name='lookAt' and count(parameter)=3 and parameter[1][@type='com.here.sdk.core.GeoBox'] and parameter[2][@type='com.here.sdk.core.GeoOrientationUpdate'] and parameter[3][@type='com.here.sdk.core.Rectangle2D']]"
		[Register ("lookAt", "(Lcom/here/sdk/core/GeoBox;Lcom/here/sdk/core/GeoOrientationUpdate;Lcom/here/sdk/core/Rectangle2D;)Lcom/here/sdk/mapview/MapCameraUpdate;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapCameraUpdate LookAt (global::Com.Here.Sdk.Core.GeoBox p0, global::Com.Here.Sdk.Core.GeoOrientationUpdate p1, global::Com.Here.Sdk.Core.Rectangle2D p2)
		{
			try {
				// Three slots in the order box, orientation, rectangle, matching the signature in
				// the key below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Each reference argument is mapped to null or its Java handle on its own, so any
				// mix of null and non-null values is passed through unchanged.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("lookAt.(Lcom/here/sdk/core/GeoBox;Lcom/here/sdk/core/GeoOrientationUpdate;Lcom/here/sdk/core/Rectangle2D;)Lcom/here/sdk/mapview/MapCameraUpdate;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCameraUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Every reference argument gets its own KeepAlive, because each handle placed in
				// the array would become invalid if its wrapper were finalized mid-call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraUpdateFactory']/method[@name='lookAt' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.GeoBox'] and parameter[2][@type='com.here.sdk.core.Rectangle2D']]"
		[Register ("lookAt", "(Lcom/here/sdk/core/GeoBox;Lcom/here/sdk/core/Rectangle2D;)Lcom/here/sdk/mapview/MapCameraUpdate;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapCameraUpdate LookAt (global::Com.Here.Sdk.Core.GeoBox p0, global::Com.Here.Sdk.Core.Rectangle2D p1)
		{
			try {
				// Two slots: the GeoBox first, then the Rectangle2D, following the signature
				// order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("lookAt.(Lcom/here/sdk/core/GeoBox;Lcom/here/sdk/core/Rectangle2D;)Lcom/here/sdk/mapview/MapCameraUpdate;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCameraUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers must survive the call, since only their raw handles were copied
				// into the argument array.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraUpdateFactory']/method[@name='lookAt' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.GeoCoordinatesUpdate']]"
		[Register ("lookAt", "(Lcom/here/sdk/core/GeoCoordinatesUpdate;)Lcom/here/sdk/mapview/MapCameraUpdate;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapCameraUpdate LookAt (global::Com.Here.Sdk.Core.GeoCoordinatesUpdate p0)
		{
			try {
				// Overload taking only a coordinates update; it shares the name lookAt with the
				// GeoBox form, so the full signature in the key is what tells them apart on the
				// Java side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The "(Lcom/here/sdk/core/GeoCoordinatesUpdate;)" part selects this Java
				// overload; the name alone would be ambiguous among the lookAt variants.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("lookAt.(Lcom/here/sdk/core/GeoCoordinatesUpdate;)Lcom/here/sdk/mapview/MapCameraUpdate;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCameraUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraUpdateFactory']/method[@name='lookAt' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.GeoCoordinatesUpdate'] and parameter[2][@type='com.here.sdk.core.GeoOrientationUpdate']]"
		[Register ("lookAt", "(Lcom/here/sdk/core/GeoCoordinatesUpdate;Lcom/here/sdk/core/GeoOrientationUpdate;)Lcom/here/sdk/mapview/MapCameraUpdate;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapCameraUpdate LookAt (global::Com.Here.Sdk.Core.GeoCoordinatesUpdate p0, global::Com.Here.Sdk.Core.GeoOrientationUpdate p1)
		{
			try {
				// Coordinates update goes in slot 0 and orientation update in slot 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("lookAt.(Lcom/here/sdk/core/GeoCoordinatesUpdate;Lcom/here/sdk/core/GeoOrientationUpdate;)Lcom/here/sdk/mapview/MapCameraUpdate;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCameraUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both arguments reachable until after the Java call has returned.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraUpdateFactory']/method[@name='lookAt' and count(parameter)=3 and parameter[1][@type='com.here.sdk.core.GeoCoordinatesUpdate'] and parameter[2][@type='com.here.sdk.core.GeoOrientationUpdate'] and parameter[3][@type='com.here.sdk.mapview.MapMeasure']]"
		[Register ("lookAt", "(Lcom/here/sdk/core/GeoCoordinatesUpdate;Lcom/here/sdk/core/GeoOrientationUpdate;Lcom/here/sdk/mapview/MapMeasure;)Lcom/here/sdk/mapview/MapCameraUpdate;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapCameraUpdate LookAt (global::Com.Here.Sdk.Core.GeoCoordinatesUpdate p0, global::Com.Here.Sdk.Core.GeoOrientationUpdate p1, global::Com.Here.Sdk.Mapview.MapMeasure p2)
		{
			try {
				// Three slots: coordinates, orientation, and MapMeasure, in that order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The MapMeasure type in the signature distinguishes this overload from the
				// three-argument GeoBox one above.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("lookAt.(Lcom/here/sdk/core/GeoCoordinatesUpdate;Lcom/here/sdk/core/GeoOrientationUpdate;Lcom/here/sdk/mapview/MapMeasure;)Lcom/here/sdk/mapview/MapCameraUpdate;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCameraUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each of the three wrappers is kept alive separately, because their handles sit
				// only in the native argument array.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraUpdateFactory']/method[@name='lookAt' and count(parameter)=6 and parameter[1][@type='com.here.sdk.core.GeoCoordinatesUpdate'] and parameter[2][@type='com.here.sdk.core.GeoOrientationUpdate'] and parameter[3][@type='java.util.List&lt;com.here.sdk.core.GeoCoordinates&gt;'] and parameter[4][@type='com.here.sdk.core.Rectangle2D'] and parameter[5][@type='com.here.sdk.mapview.MapMeasure'] and parameter[6][@type='com.here.sdk.mapview.MapMeasure']]"
		[Register ("lookAt", "(Lcom/here/sdk/core/GeoCoordinatesUpdate;Lcom/here/sdk/core/GeoOrientationUpdate;Ljava/util/List;Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapMeasure;Lcom/here/sdk/mapview/MapMeasure;)Lcom/here/sdk/mapview/MapCameraUpdate;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapCameraUpdate LookAt (global::Com.Here.Sdk.Core.GeoCoordinatesUpdate p0, global::Com.Here.Sdk.Core.GeoOrientationUpdate p1, global::System.Collections.Generic.IList<global::Com.Here.Sdk.Core.GeoCoordinates> p2, global::Com.Here.Sdk.Core.Rectangle2D p3, global::Com.Here.Sdk.Mapview.MapMeasure p4, global::Com.Here.Sdk.Mapview.MapMeasure p5)
		{
			// The coordinate list is the only argument that needs conversion; it is made before
			// the try so the finally can release it.
			global::System.IntPtr native_p2 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.GeoCoordinates>.ToLocalJniHandle (p2);
			try {
				// Six slots, in the order coordinates update, orientation, list, rectangle, then
				// the two MapMeasure values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Slot 2 takes the converted Java list handle, not a wrapper handle, since the
				// managed IList has no Java peer of its own.
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Slots 4 and 5 take two MapMeasure values of the same type; swapping them would
				// still match the signature, so nothing here would catch it.
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("lookAt.(Lcom/here/sdk/core/GeoCoordinatesUpdate;Lcom/here/sdk/core/GeoOrientationUpdate;Ljava/util/List;Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapMeasure;Lcom/here/sdk/mapview/MapMeasure;)Lcom/here/sdk/mapview/MapCameraUpdate;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCameraUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All six managed arguments, including the list, are kept alive until the call has
				// finished.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
				// Releases the temporary list reference after the KeepAlive calls, on both success
				// and exception.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraUpdateFactory']/method[@name='lookAt' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.GeoCoordinatesUpdate'] and parameter[2][@type='com.here.sdk.mapview.MapMeasure']]"
		[Register ("lookAt", "(Lcom/here/sdk/core/GeoCoordinatesUpdate;Lcom/here/sdk/mapview/MapMeasure;)Lcom/here/sdk/mapview/MapCameraUpdate;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapCameraUpdate LookAt (global::Com.Here.Sdk.Core.GeoCoordinatesUpdate p0, global::Com.Here.Sdk.Mapview.MapMeasure p1)
		{
			// Two slots: the coordinates update, then the MapMeasure.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("lookAt.(Lcom/here/sdk/core/GeoCoordinatesUpdate;Lcom/here/sdk/mapview/MapMeasure;)Lcom/here/sdk/mapview/MapCameraUpdate;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCameraUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both wrappers reachable through the Java call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraUpdateFactory']/method[@name='lookAt' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.GeoCoordinates&gt;'] and parameter[2][@type='com.here.sdk.core.Rectangle2D'] and parameter[3][@type='com.here.sdk.core.GeoOrientationUpdate'] and parameter[4][@type='com.here.sdk.mapview.MapMeasure']]"
		[Register ("lookAt", "(Ljava/util/List;Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/core/GeoOrientationUpdate;Lcom/here/sdk/mapview/MapMeasure;)Lcom/here/sdk/mapview/MapCameraUpdate;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapCameraUpdate LookAt (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Core.GeoCoordinates> p0, global::Com.Here.Sdk.Core.Rectangle2D p1, global::Com.Here.Sdk.Core.GeoOrientationUpdate p2, global::Com.Here.Sdk.Mapview.MapMeasure p3)
		{
			// Here the list is the first parameter, so its converted handle goes into slot 0.
			global::System.IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.GeoCoordinates>.ToLocalJniHandle (p0);
			try {
				// Four slots: list, rectangle, orientation, and measure, in the order the Java
				// signature gives.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("lookAt.(Ljava/util/List;Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/core/GeoOrientationUpdate;Lcom/here/sdk/mapview/MapMeasure;)Lcom/here/sdk/mapview/MapCameraUpdate;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCameraUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the list and the three wrappers alive until the call completes.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				// Frees the list reference created at the start; this must run after the call,
				// since Java reads the list during it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraUpdateFactory']/method[@name='lookToMatch' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.GeoCoordinates'] and parameter[2][@type='com.here.sdk.core.Point2D']]"
		[Register ("lookToMatch", "(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/core/Point2D;)Lcom/here/sdk/mapview/MapCameraUpdate;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapCameraUpdate LookToMatch (global::Com.Here.Sdk.Core.GeoCoordinates p0, global::Com.Here.Sdk.Core.Point2D p1)
		{
			try {
				// Two slots: the GeoCoordinates in slot 0 and the Point2D in slot 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("lookToMatch.(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/core/Point2D;)Lcom/here/sdk/mapview/MapCameraUpdate;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCameraUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both wrappers alive for the duration of the call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraUpdateFactory']/method[@name='lookToMatch' and count(parameter)=4 and parameter[1][@type='com.here.sdk.core.GeoCoordinates'] and parameter[2][@type='com.here.sdk.core.Point2D'] and parameter[3][@type='com.here.sdk.core.GeoOrientationUpdate'] and parameter[4][@type='com.here.sdk.mapview.MapMeasure']]"
		[Register ("lookToMatch", "(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/core/Point2D;Lcom/here/sdk/core/GeoOrientationUpdate;Lcom/here/sdk/mapview/MapMeasure;)Lcom/here/sdk/mapview/MapCameraUpdate;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapCameraUpdate LookToMatch (global::Com.Here.Sdk.Core.GeoCoordinates p0, global::Com.Here.Sdk.Core.Point2D p1, global::Com.Here.Sdk.Core.GeoOrientationUpdate p2, global::Com.Here.Sdk.Mapview.MapMeasure p3)
		{
			try {
				// Four slots: coordinates, screen point, orientation, and measure.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// The longer signature separates this lookToMatch overload from the two-argument
				// one above.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("lookToMatch.(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/core/Point2D;Lcom/here/sdk/core/GeoOrientationUpdate;Lcom/here/sdk/mapview/MapMeasure;)Lcom/here/sdk/mapview/MapCameraUpdate;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCameraUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// One KeepAlive per reference argument, so none of the handles copied into the
				// array can be freed early.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraUpdateFactory']/method[@name='orbitBy' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.GeoOrientationUpdate'] and parameter[2][@type='com.here.sdk.core.Point2D']]"
		[Register ("orbitBy", "(Lcom/here/sdk/core/GeoOrientationUpdate;Lcom/here/sdk/core/Point2D;)Lcom/here/sdk/mapview/MapCameraUpdate;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapCameraUpdate OrbitBy (global::Com.Here.Sdk.Core.GeoOrientationUpdate p0, global::Com.Here.Sdk.Core.Point2D p1)
		{
			try {
				// Two slots: the orientation update first, then the Point2D.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("orbitBy.(Lcom/here/sdk/core/GeoOrientationUpdate;Lcom/here/sdk/core/Point2D;)Lcom/here/sdk/mapview/MapCameraUpdate;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCameraUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both wrappers alive until the Java call returns.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraUpdateFactory']/method[@name='panBy' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register ("panBy", "(DD)Lcom/here/sdk/mapview/MapCameraUpdate;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapCameraUpdate PanBy (double p0, double p1)
		{
			// Both arguments are plain doubles copied into JNI values, so no handles are held and
			// the finally has nothing to release.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The "(DD)" signature takes the two doubles by position; p0 fills the first D and
				// p1 the second.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("panBy.(DD)Lcom/here/sdk/mapview/MapCameraUpdate;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCameraUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraUpdateFactory']/method[@name='rotateBy' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.GeoOrientationUpdate']]"
		[Register ("rotateBy", "(Lcom/here/sdk/core/GeoOrientationUpdate;)Lcom/here/sdk/mapview/MapCameraUpdate;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapCameraUpdate RotateBy (global::Com.Here.Sdk.Core.GeoOrientationUpdate p0)
		{
			try {
				// A single slot holds the orientation update's handle, or zero for null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("rotateBy.(Lcom/here/sdk/core/GeoOrientationUpdate;)Lcom/here/sdk/mapview/MapCameraUpdate;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCameraUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the orientation wrapper alive through the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraUpdateFactory']/method[@name='setNormalizedPrincipalPoint' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.Anchor2D']]"
		[Register ("setNormalizedPrincipalPoint", "(Lcom/here/sdk/core/Anchor2D;)Lcom/here/sdk/mapview/MapCameraUpdate;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapCameraUpdate SetNormalizedPrincipalPoint (global::Com.Here.Sdk.Core.Anchor2D p0)
		{
			try {
				// The Anchor2D handle, or zero for null, is the only argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("setNormalizedPrincipalPoint.(Lcom/here/sdk/core/Anchor2D;)Lcom/here/sdk/mapview/MapCameraUpdate;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCameraUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the anchor wrapper reachable until the call has finished.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraUpdateFactory']/method[@name='setPrincipalPoint' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.Point2D']]"
		[Register ("setPrincipalPoint", "(Lcom/here/sdk/core/Point2D;)Lcom/here/sdk/mapview/MapCameraUpdate;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapCameraUpdate SetPrincipalPoint (global::Com.Here.Sdk.Core.Point2D p0)
		{
			try {
				// The Point2D handle, or zero for null, is the only argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("setPrincipalPoint.(Lcom/here/sdk/core/Point2D;)Lcom/here/sdk/mapview/MapCameraUpdate;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCameraUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the point wrapper alive for the duration of the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraUpdateFactory']/method[@name='setVerticalFieldOfView' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setVerticalFieldOfView", "(D)Lcom/here/sdk/mapview/MapCameraUpdate;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapCameraUpdate SetVerticalFieldOfView (double p0)
		{
			// The double is passed by value, so no reference needs to be kept alive or freed
			// afterwards.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The "(D)" signature takes exactly one double; no range is checked here, so any
				// value, including NaN, goes to Java as given.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("setVerticalFieldOfView.(D)Lcom/here/sdk/mapview/MapCameraUpdate;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCameraUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraUpdateFactory']/method[@name='zoomBy' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='com.here.sdk.core.Point2D']]"
		[Register ("zoomBy", "(DLcom/here/sdk/core/Point2D;)Lcom/here/sdk/mapview/MapCameraUpdate;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapCameraUpdate ZoomBy (double p0, global::Com.Here.Sdk.Core.Point2D p1)
		{
			try {
				// Mixed arguments: slot 0 holds the double by value, and slot 1 holds the Point2D
				// handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("zoomBy.(DLcom/here/sdk/core/Point2D;)Lcom/here/sdk/mapview/MapCameraUpdate;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCameraUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the Point2D needs KeepAlive, because the double was copied into the
				// argument array and holds no reference.
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraUpdateFactory']/method[@name='zoomTo' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("zoomTo", "(D)Lcom/here/sdk/mapview/MapCameraUpdate;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapCameraUpdate ZoomTo (double p0)
		{
			// One double is passed by value; there is no range check before the Java call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("zoomTo.(D)Lcom/here/sdk/mapview/MapCameraUpdate;", __args);
				// The returned local reference is handed to the wrapper, so nothing is left to
				// release and the finally stays empty.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCameraUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
