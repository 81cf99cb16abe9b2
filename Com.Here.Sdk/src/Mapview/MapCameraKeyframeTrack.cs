/*
 * Wraps a Java camera keyframe track class so .NET code can build and inspect tracks through JNI.
 * Each static factory turns a managed keyframe list into a Java list reference, packs it with an
 * easing value and an interpolation mode into a three-slot argument block, calls a static Java
 * method identified by name plus JNI signature, and wraps the returned reference as a managed
 * track. The instance getters call Java getters on the wrapped object to read keyframe lists,
 * easing and mode back. Every call resolves through one static member table per class, which binds
 * the managed type to its Java class name. Two nested wrappers expose a Java enum of instantiation
 * error codes and a Java exception that carries one of those codes.
 */
using Android.Runtime;
using Com.Here.Sdk.Animation;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

#nullable enable

namespace Com.Here.Sdk.Mapview {

	/// <summary>
	/// Binds this managed class to the named Java class for the runtime's type mapping;
	/// DoNotGenerateAcw tells the build not to emit a Java callable wrapper, because the Java class
	/// already exists and this type only wraps it.
	/// </summary>
	[Register ("com/here/sdk/mapview/MapCameraKeyframeTrack", DoNotGenerateAcw=true)]
	public sealed class MapCameraKeyframeTrack : NativeBase {
		/// <summary>
		/// JNI class reference for the Java class, taken from the shared member table; 'new' hides
		/// the inherited member of the same name so lookups through this type get this class rather
		/// than the base's.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands inherited JNI helpers this type's member table, so they look up methods and fields
		/// on this Java class.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType report this wrapper's Java class and managed type,
		/// which the runtime uses to tell whether an instance is exactly this bound type; because
		/// the class is sealed, every instance's type matches ThresholdType.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime, for example by GetObject in the factories below, to wrap an
		/// existing Java reference; transfer says whether the wrapper takes over that reference or
		/// leaves it with the caller. With no public constructor, tracks come only from the static
		/// factories or from references returned by Java.
		/// </summary>
		internal MapCameraKeyframeTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack']/method[@name='getAnchor2DKeyframes' and count(parameter)=0]"
		public unsafe System.Collections.Generic.IList<Com.Here.Sdk.Animation.Anchor2DKeyframe> Anchor2DKeyframes {
			// Maps the getter to the Java method getAnchor2DKeyframes, which takes no arguments
			// and returns a java.util.List.
			[global::Android.Runtime.Register ("getAnchor2DKeyframes", "()Ljava/util/List;", "")]
			get {
				// The member key is the Java method name, a dot, then its JNI signature; the
				// member table resolves the method from it, so a mistyped key fails only at run
				// time when the method cannot be found.
				const string __id = "getAnchor2DKeyframes.()Ljava/util/List;";
				// Calls the Java getter virtually on this object and returns a local reference to
				// the list.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands that local reference to the JavaList wrapper, which then
				// owns releasing it; every read of the property calls Java again and builds a new
				// wrapper, so read it once if it is used in a loop.
				return global::Android.Runtime.JavaList<Com.Here.Sdk.Animation.Anchor2DKeyframe>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack']/method[@name='getEasingFunction' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public unsafe Com.Here.Sdk.Animation.EasingFunction? EasingFunction {
			// Marked Obsolete, so callers get a compiler warning; it returns the EasingFunction
			// held by the Java track, or null.
			[global::Android.Runtime.Register ("getEasingFunction", "()Lcom/here/sdk/animation/EasingFunction;", "")]
			get {
				const string __id = "getEasingFunction.()Lcom/here/sdk/animation/EasingFunction;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject returns the managed peer for the reference, creating one when none is
				// registered; a null Java result becomes null, matching the nullable return type.
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack']/method[@name='getGeoCoordinatesKeyframes' and count(parameter)=0]"
		public unsafe System.Collections.Generic.IList<Com.Here.Sdk.Animation.GeoCoordinatesKeyframe> GeoCoordinatesKeyframes {
			// Returns the GeoCoordinatesKeyframe list, the element type LookAtTarget accepts; same
			// call-and-wrap steps as Anchor2DKeyframes, differing only in member key and element
			// type.
			[global::Android.Runtime.Register ("getGeoCoordinatesKeyframes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getGeoCoordinatesKeyframes.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<Com.Here.Sdk.Animation.GeoCoordinatesKeyframe>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack']/method[@name='getGeoOrientationKeyframes' and count(parameter)=0]"
		public unsafe System.Collections.Generic.IList<Com.Here.Sdk.Animation.GeoOrientationKeyframe> GeoOrientationKeyframes {
			// Returns the GeoOrientationKeyframe list, the element type LookAtOrientation accepts,
			// read the same way as the other list getters.
			[global::Android.Runtime.Register ("getGeoOrientationKeyframes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getGeoOrientationKeyframes.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<Com.Here.Sdk.Animation.GeoOrientationKeyframe>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack']/method[@name='getInterpolationMode' and count(parameter)=0]"
		public unsafe Com.Here.Sdk.Animation.KeyframeInterpolationMode InterpolationMode {
			// The interpolation mode is a Java object rather than a .NET enum, so it is wrapped
			// with GetObject instead of being converted to a number.
			[global::Android.Runtime.Register ("getInterpolationMode", "()Lcom/here/sdk/animation/KeyframeInterpolationMode;", "")]
			get {
				const string __id = "getInterpolationMode.()Lcom/here/sdk/animation/KeyframeInterpolationMode;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.KeyframeInterpolationMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack']/method[@name='getPoint2DKeyframes' and count(parameter)=0]"
		public unsafe System.Collections.Generic.IList<Com.Here.Sdk.Animation.Point2DKeyframe> Point2DKeyframes {
			// Returns the Point2DKeyframe list, the element type PrincipalPoint accepts.
			[global::Android.Runtime.Register ("getPoint2DKeyframes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPoint2DKeyframes.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<Com.Here.Sdk.Animation.Point2DKeyframe>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack']/method[@name='getScalarKeyframes' and count(parameter)=0]"
		public unsafe System.Collections.Generic.IList<Com.Here.Sdk.Animation.ScalarKeyframe> ScalarKeyframes {
			// Returns the ScalarKeyframe list; FieldOfView and LookAtDistance both take this
			// element type, so this property alone does not show which of the two built the track.
			[global::Android.Runtime.Register ("getScalarKeyframes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getScalarKeyframes.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<Com.Here.Sdk.Animation.ScalarKeyframe>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack']/method[@name='fieldOfView' and count(parameter)=3 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.here.sdk.animation.Easing'] and parameter[3][@type='com.here.sdk.animation.KeyframeInterpolationMode']]"
		[global::Android.Runtime.Register ("fieldOfView", "(Ljava/util/List;Lcom/here/sdk/animation/Easing;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;", "")]
		public unsafe static Com.Here.Sdk.Mapview.MapCameraKeyframeTrack FieldOfView (System.Collections.Generic.IList<Com.Here.Sdk.Animation.ScalarKeyframe> p0, Com.Here.Sdk.Animation.Easing p1, Com.Here.Sdk.Animation.KeyframeInterpolationMode p2)
		{
			// Builds a field-of-view track from scalar keyframes; the managed list first becomes a
			// new local Java list reference, which the finally block must release whatever the
			// Java call does.
			IntPtr native_p0 = global::Android.Runtime.JavaList<Com.Here.Sdk.Animation.ScalarKeyframe>.ToLocalJniHandle (p0);
			// Everything after the list conversion sits in try so the local reference is deleted
			// and the arguments stay alive even if the Java call throws.
			try {
				// Three JNI argument slots on the stack, one per Java parameter in signature
				// order: list, easing, interpolation mode; the block ends with the method, so it
				// is never kept.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// A null easing or mode becomes a null Java reference (IntPtr.Zero) instead of
				// failing in .NET, leaving any check to the Java method; the cast to
				// Java.Lang.Object reads the peer's JNI handle.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Static call keyed by name plus full JNI signature; the Easing type in the
				// signature is what separates this overload from the EasingFunction one. Example:
				// a list of two ScalarKeyframe items, easing e and mode m fill the slots as [list
				// handle, e.Handle, m.Handle].
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fieldOfView.(Ljava/util/List;Lcom/here/sdk/animation/Easing;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;", __args);
				// The returned local reference is handed to the managed track that GetObject
				// yields, which then owns it.
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraKeyframeTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only the list reference created above; the easing and mode handles
				// belong to their own peers and are not deleted here.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// KeepAlive keeps p0, p1 and p2 reachable until the call has returned, so the
				// garbage collector cannot finalize a peer and release its Java handle while Java
				// is still using it.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack']/method[@name='fieldOfView' and count(parameter)=3 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.here.sdk.animation.EasingFunction'] and parameter[3][@type='com.here.sdk.animation.KeyframeInterpolationMode']]"
		[global::Android.Runtime.Register ("fieldOfView", "(Ljava/util/List;Lcom/here/sdk/animation/EasingFunction;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;", "")]
		[Obsolete ("deprecated")]
		public unsafe static Com.Here.Sdk.Mapview.MapCameraKeyframeTrack FieldOfView (System.Collections.Generic.IList<Com.Here.Sdk.Animation.ScalarKeyframe> p0, Com.Here.Sdk.Animation.EasingFunction p1, Com.Here.Sdk.Animation.KeyframeInterpolationMode p2)
		{
			// Obsolete twin of FieldOfView taking an EasingFunction; the steps are identical, and
			// only the second argument's type and the JNI signature differ, which is how both C#
			// overload resolution and the Java lookup pick between the two.
			IntPtr native_p0 = global::Android.Runtime.JavaList<Com.Here.Sdk.Animation.ScalarKeyframe>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// The EasingFunction peer's handle, or a null reference when p1 is null, fills the
				// slot that Easing fills in the other overload.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fieldOfView.(Ljava/util/List;Lcom/here/sdk/animation/EasingFunction;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;", __args);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraKeyframeTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same cleanup as the Easing overload: release the list reference, then keep the
				// arguments alive past the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack']/method[@name='lookAtDistance' and count(parameter)=3 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.here.sdk.animation.Easing'] and parameter[3][@type='com.here.sdk.animation.KeyframeInterpolationMode']]"
		[global::Android.Runtime.Register ("lookAtDistance", "(Ljava/util/List;Lcom/here/sdk/animation/Easing;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;", "")]
		public unsafe static Com.Here.Sdk.Mapview.MapCameraKeyframeTrack LookAtDistance (System.Collections.Generic.IList<Com.Here.Sdk.Animation.ScalarKeyframe> p0, Com.Here.Sdk.Animation.Easing p1, Com.Here.Sdk.Animation.KeyframeInterpolationMode p2)
		{
			// Builds a look-at-distance track; it takes ScalarKeyframe items like FieldOfView, so
			// a list meant for one of these two factories also compiles with the other and only
			// the Java method name tells them apart.
			IntPtr native_p0 = global::Android.Runtime.JavaList<Com.Here.Sdk.Animation.ScalarKeyframe>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("lookAtDistance.(Ljava/util/List;Lcom/here/sdk/animation/Easing;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;", __args);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraKeyframeTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack']/method[@name='lookAtDistance' and count(parameter)=3 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.here.sdk.animation.EasingFunction'] and parameter[3][@type='com.here.sdk.animation.KeyframeInterpolationMode']]"
		[global::Android.Runtime.Register ("lookAtDistance", "(Ljava/util/List;Lcom/here/sdk/animation/EasingFunction;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;", "")]
		[Obsolete ("deprecated")]
		public unsafe static Com.Here.Sdk.Mapview.MapCameraKeyframeTrack LookAtDistance (System.Collections.Generic.IList<Com.Here.Sdk.Animation.ScalarKeyframe> p0, Com.Here.Sdk.Animation.EasingFunction p1, Com.Here.Sdk.Animation.KeyframeInterpolationMode p2)
		{
			// Obsolete EasingFunction overload of LookAtDistance, with the same conversion,
			// argument layout and cleanup.
			IntPtr native_p0 = global::Android.Runtime.JavaList<Com.Here.Sdk.Animation.ScalarKeyframe>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("lookAtDistance.(Ljava/util/List;Lcom/here/sdk/animation/EasingFunction;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;", __args);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraKeyframeTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack']/method[@name='lookAtOrientation' and count(parameter)=3 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.here.sdk.animation.Easing'] and parameter[3][@type='com.here.sdk.animation.KeyframeInterpolationMode']]"
		[global::Android.Runtime.Register ("lookAtOrientation", "(Ljava/util/List;Lcom/here/sdk/animation/Easing;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;", "")]
		public unsafe static Com.Here.Sdk.Mapview.MapCameraKeyframeTrack LookAtOrientation (System.Collections.Generic.IList<Com.Here.Sdk.Animation.GeoOrientationKeyframe> p0, Com.Here.Sdk.Animation.Easing p1, Com.Here.Sdk.Animation.KeyframeInterpolationMode p2)
		{
			// Builds a track from GeoOrientationKeyframe items; the list conversion is typed to
			// that element, so only orientation keyframes can be passed.
			IntPtr native_p0 = global::Android.Runtime.JavaList<Com.Here.Sdk.Animation.GeoOrientationKeyframe>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("lookAtOrientation.(Ljava/util/List;Lcom/here/sdk/animation/Easing;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;", __args);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraKeyframeTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack']/method[@name='lookAtOrientation' and count(parameter)=3 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.here.sdk.animation.EasingFunction'] and parameter[3][@type='com.here.sdk.animation.KeyframeInterpolationMode']]"
		[global::Android.Runtime.Register ("lookAtOrientation", "(Ljava/util/List;Lcom/here/sdk/animation/EasingFunction;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;", "")]
		[Obsolete ("deprecated")]
		public unsafe static Com.Here.Sdk.Mapview.MapCameraKeyframeTrack LookAtOrientation (System.Collections.Generic.IList<Com.Here.Sdk.Animation.GeoOrientationKeyframe> p0, Com.Here.Sdk.Animation.EasingFunction p1, Com.Here.Sdk.Animation.KeyframeInterpolationMode p2)
		{
			// Obsolete EasingFunction overload of LookAtOrientation, with the same marshalling and
			// cleanup.
			IntPtr native_p0 = global::Android.Runtime.JavaList<Com.Here.Sdk.Animation.GeoOrientationKeyframe>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("lookAtOrientation.(Ljava/util/List;Lcom/here/sdk/animation/EasingFunction;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;", __args);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraKeyframeTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack']/method[@name='lookAtTarget' and count(parameter)=3 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.here.sdk.animation.Easing'] and parameter[3][@type='com.here.sdk.animation.KeyframeInterpolationMode']]"
		[global::Android.Runtime.Register ("lookAtTarget", "(Ljava/util/List;Lcom/here/sdk/animation/Easing;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;", "")]
		public unsafe static Com.Here.Sdk.Mapview.MapCameraKeyframeTrack LookAtTarget (System.Collections.Generic.IList<Com.Here.Sdk.Animation.GeoCoordinatesKeyframe> p0, Com.Here.Sdk.Animation.Easing p1, Com.Here.Sdk.Animation.KeyframeInterpolationMode p2)
		{
			// Builds a look-at-target track from GeoCoordinatesKeyframe items, using the same
			// three-slot layout and finally-block cleanup as the other factories.
			IntPtr native_p0 = global::Android.Runtime.JavaList<Com.Here.Sdk.Animation.GeoCoordinatesKeyframe>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("lookAtTarget.(Ljava/util/List;Lcom/here/sdk/animation/Easing;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;", __args);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraKeyframeTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack']/method[@name='lookAtTarget' and count(parameter)=3 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.here.sdk.animation.EasingFunction'] and parameter[3][@type='com.here.sdk.animation.KeyframeInterpolationMode']]"
		[global::Android.Runtime.Register ("lookAtTarget", "(Ljava/util/List;Lcom/here/sdk/animation/EasingFunction;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;", "")]
		[Obsolete ("deprecated")]
		public unsafe static Com.Here.Sdk.Mapview.MapCameraKeyframeTrack LookAtTarget (System.Collections.Generic.IList<Com.Here.Sdk.Animation.GeoCoordinatesKeyframe> p0, Com.Here.Sdk.Animation.EasingFunction p1, Com.Here.Sdk.Animation.KeyframeInterpolationMode p2)
		{
			// Obsolete EasingFunction overload of LookAtTarget, with the same marshalling and
			// cleanup.
			IntPtr native_p0 = global::Android.Runtime.JavaList<Com.Here.Sdk.Animation.GeoCoordinatesKeyframe>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("lookAtTarget.(Ljava/util/List;Lcom/here/sdk/animation/EasingFunction;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;", __args);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraKeyframeTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack']/method[@name='normalizedPrincipalPoint' and count(parameter)=3 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.here.sdk.animation.Easing'] and parameter[3][@type='com.here.sdk.animation.KeyframeInterpolationMode']]"
		[global::Android.Runtime.Register ("normalizedPrincipalPoint", "(Ljava/util/List;Lcom/here/sdk/animation/Easing;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;", "")]
		public unsafe static Com.Here.Sdk.Mapview.MapCameraKeyframeTrack NormalizedPrincipalPoint (System.Collections.Generic.IList<Com.Here.Sdk.Animation.Anchor2DKeyframe> p0, Com.Here.Sdk.Animation.Easing p1, Com.Here.Sdk.Animation.KeyframeInterpolationMode p2)
		{
			// NormalizedPrincipalPoint takes Anchor2DKeyframe items while PrincipalPoint below
			// takes Point2DKeyframe, so the list's element type decides which of the two Java
			// methods a caller can reach.
			IntPtr native_p0 = global::Android.Runtime.JavaList<Com.Here.Sdk.Animation.Anchor2DKeyframe>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("normalizedPrincipalPoint.(Ljava/util/List;Lcom/here/sdk/animation/Easing;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;", __args);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraKeyframeTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack']/method[@name='normalizedPrincipalPoint' and count(parameter)=3 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.here.sdk.animation.EasingFunction'] and parameter[3][@type='com.here.sdk.animation.KeyframeInterpolationMode']]"
		[global::Android.Runtime.Register ("normalizedPrincipalPoint", "(Ljava/util/List;Lcom/here/sdk/animation/EasingFunction;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;", "")]
		[Obsolete ("deprecated")]
		public unsafe static Com.Here.Sdk.Mapview.MapCameraKeyframeTrack NormalizedPrincipalPoint (System.Collections.Generic.IList<Com.Here.Sdk.Animation.Anchor2DKeyframe> p0, Com.Here.Sdk.Animation.EasingFunction p1, Com.Here.Sdk.Animation.KeyframeInterpolationMode p2)
		{
			// Obsolete EasingFunction overload of NormalizedPrincipalPoint, with the same
			// marshalling and cleanup.
			IntPtr native_p0 = global::Android.Runtime.JavaList<Com.Here.Sdk.Animation.Anchor2DKeyframe>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("normalizedPrincipalPoint.(Ljava/util/List;Lcom/here/sdk/animation/EasingFunction;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;", __args);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraKeyframeTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack']/method[@name='principalPoint' and count(parameter)=3 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.here.sdk.animation.Easing'] and parameter[3][@type='com.here.sdk.animation.KeyframeInterpolationMode']]"
		[global::Android.Runtime.Register ("principalPoint", "(Ljava/util/List;Lcom/here/sdk/animation/Easing;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;", "")]
		public unsafe static Com.Here.Sdk.Mapview.MapCameraKeyframeTrack PrincipalPoint (System.Collections.Generic.IList<Com.Here.Sdk.Animation.Point2DKeyframe> p0, Com.Here.Sdk.Animation.Easing p1, Com.Here.Sdk.Animation.KeyframeInterpolationMode p2)
		{
			// Builds a principal-point track from Point2DKeyframe items with the same marshalling
			// as the other factories.
			IntPtr native_p0 = global::Android.Runtime.JavaList<Com.Here.Sdk.Animation.Point2DKeyframe>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("principalPoint.(Ljava/util/List;Lcom/here/sdk/animation/Easing;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;", __args);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraKeyframeTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack']/method[@name='principalPoint' and count(parameter)=3 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.here.sdk.animation.EasingFunction'] and parameter[3][@type='com.here.sdk.animation.KeyframeInterpolationMode']]"
		[global::Android.Runtime.Register ("principalPoint", "(Ljava/util/List;Lcom/here/sdk/animation/EasingFunction;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;", "")]
		[Obsolete ("deprecated")]
		public unsafe static Com.Here.Sdk.Mapview.MapCameraKeyframeTrack PrincipalPoint (System.Collections.Generic.IList<Com.Here.Sdk.Animation.Point2DKeyframe> p0, Com.Here.Sdk.Animation.EasingFunction p1, Com.Here.Sdk.Animation.KeyframeInterpolationMode p2)
		{
			// Obsolete EasingFunction overload of PrincipalPoint, with the same marshalling and
			// cleanup.
			IntPtr native_p0 = global::Android.Runtime.JavaList<Com.Here.Sdk.Animation.Point2DKeyframe>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("principalPoint.(Ljava/util/List;Lcom/here/sdk/animation/EasingFunction;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;", __args);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraKeyframeTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Shared member table for the outer class, created once when the type initializes; every
		/// getter and factory above resolves its Java method through it, and it uses the same Java
		/// class name as the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapCameraKeyframeTrack", typeof (MapCameraKeyframeTrack));

		/// <summary>
		/// Managed wrapper for the Java enum nested in the track class ('$' is the JNI separator
		/// for nested classes); it derives from Java.Lang.Enum, so its constants are Java objects
		/// fetched through JNI, not .NET enum values.
		/// </summary>
		[Register ("com/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationErrorCode", DoNotGenerateAcw=true)]
		public sealed class InstantiationErrorCode : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack.InstantiationErrorCode']/field[@name='EMPTY_KEYFRAME_LIST']"
			[Register ("EMPTY_KEYFRAME_LIST")]
			public static Com.Here.Sdk.Mapview.MapCameraKeyframeTrack.InstantiationErrorCode EmptyKeyframeList {
				// Each read fetches the static Java field EMPTY_KEYFRAME_LIST; the key is the
				// field name, a dot, then its JNI type descriptor.
				get {
					// GetObjectValue returns a local reference that TransferLocalRef hands to
					// GetObject, which yields the managed peer for that constant.
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraKeyframeTrack.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("EMPTY_KEYFRAME_LIST.Lcom/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack.InstantiationErrorCode']/field[@name='INVALID_KEYFRAME_DURATION']"
			[Register ("INVALID_KEYFRAME_DURATION")]
			public static Com.Here.Sdk.Mapview.MapCameraKeyframeTrack.InstantiationErrorCode InvalidKeyframeDuration {
				// Reads the INVALID_KEYFRAME_DURATION constant the same way as EmptyKeyframeList.
				get {
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraKeyframeTrack.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("INVALID_KEYFRAME_DURATION.Lcom/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack.InstantiationErrorCode']/field[@name='value']"
			[Register ("value")]
			public int Value {
				get {
					int __v =  _members.InstanceFields.GetInt32Value ("value.I", this);
					return __v;
				} set {
					try {
						 // Writes the int straight into the Java object's field; the managed side
						 // applies no check to the value.
						 _members.InstanceFields.SetValue ("value.I", this, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Hides the inherited class_ref and returns the enum's own Java class reference from
			/// its own member table.
			/// </summary>
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points inherited JNI helpers at the enum's member table rather than the outer
			/// class's.
			/// </summary>
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			/// <summary>
			/// Java class and managed type the runtime uses to tell whether an instance is exactly
			/// this enum wrapper type.
			/// </summary>
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Lets the runtime wrap an existing Java enum constant; with no public constructor,
			/// values come only from the static properties, ValueOf or Values.
			/// </summary>
			internal InstantiationErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack.InstantiationErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationErrorCode;", "")]
			public unsafe static Com.Here.Sdk.Mapview.MapCameraKeyframeTrack.InstantiationErrorCode ValueOf (string name)
			{
				// Converts the .NET string into a new local Java string reference, which the
				// finally block releases after the call.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Calls the enum's static valueOf with that string; the name has to match a
					// Java constant name such as EMPTY_KEYFRAME_LIST, since Java's valueOf rejects
					// any other name with an exception.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationErrorCode;", __args);
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraKeyframeTrack.InstantiationErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases only the string reference; the returned enum reference has already
					// been handed to GetObject.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack.InstantiationErrorCode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationErrorCode;", "")]
			public unsafe static Com.Here.Sdk.Mapview.MapCameraKeyframeTrack.InstantiationErrorCode[] Values ()
			{
				// The static Java method values() returns a Java array reference holding the
				// enum's constants.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationErrorCode;", null);
				// GetArray takes over that local reference and builds a managed array whose
				// elements are InstantiationErrorCode peers; the cast is needed because GetArray
				// returns System.Array.
				return (Com.Here.Sdk.Mapview.MapCameraKeyframeTrack.InstantiationErrorCode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Here.Sdk.Mapview.MapCameraKeyframeTrack.InstantiationErrorCode));
			}

			/// <summary>
			/// Member table for the nested enum, keyed by its '$'-qualified Java name and separate
			/// from the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationErrorCode", typeof (InstantiationErrorCode));
		}

		/// <summary>
		/// Wraps the nested Java exception type; deriving from Java.Lang.Exception makes it a .NET
		/// exception that can be caught in managed code, and it carries an InstantiationErrorCode
		/// in Error.
		/// </summary>
		[Register ("com/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationException", DoNotGenerateAcw=true)]
		public sealed class InstantiationException : global::Java.Lang.Exception {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack.InstantiationException']/field[@name='error']"
			[Register ("error")]
			public Com.Here.Sdk.Mapview.MapCameraKeyframeTrack.InstantiationErrorCode Error {
				// Reads the Java instance field error on every access, so the value always
				// reflects the Java object.
				get {
					// GetObject maps the returned local reference to the enum's managed peer, or
					// to null when the field holds no value.
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraKeyframeTrack.InstantiationErrorCode> (_members.InstanceFields.GetObjectValue ("error.Lcom/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationErrorCode;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Turns the managed enum wrapper into a new local Java reference for the field
					// write.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						 // Stores the reference in the Java field; the field then holds its own
						 // reference to the object, so the local one can be dropped.
						 _members.InstanceFields.SetValue ("error.Lcom/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationErrorCode;", this, new JniObjectReference (native_value));
					} finally {
						// Deletes the temporary local reference in finally, so a failed write does
						// not leave it behind.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Class reference for the exception's own Java class, hiding the one inherited from
			/// Java.Lang.Exception.
			/// </summary>
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Directs inherited helpers to the exception's member table instead of the base
			/// exception's.
			/// </summary>
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java exception, for example one raised by a
			/// Java call and surfaced in .NET.
			/// </summary>
			internal InstantiationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraKeyframeTrack.InstantiationException']/constructor[@name='MapCameraKeyframeTrack.InstantiationException' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapCameraKeyframeTrack.InstantiationErrorCode']]"
			[Register (".ctor", "(Lcom/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationErrorCode;)V", "")]
			public unsafe InstantiationException (Com.Here.Sdk.Mapview.MapCameraKeyframeTrack.InstantiationErrorCode? error) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor receives IntPtr.Zero with DoNotTransfer, so normally no
				// handle exists yet; if one is already set when the body runs, a Java object is
				// already bound and a second one must not be created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null error becomes a null Java reference; otherwise the slot gets the enum
					// peer's handle.
					__args [0] = new JniArgumentValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
					// Begins creating the Java exception with the constructor signature that takes
					// one error code, passing GetType() so the runtime knows which managed type
					// the new object belongs to.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationErrorCode;)V", GetType (), __args);
					// Binds the new local reference to this managed object; it sits between the
					// start and finish steps so the finishing step works on a bound peer.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes the Java construction for this peer with the same signature and
					// arguments.
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationErrorCode;)V", this, __args);
				} finally {
					// Keeps the error wrapper alive until construction has finished, so its Java
					// handle stays valid during the calls.
					GC.KeepAlive (error);
				}
			}

			/// <summary>
			/// Member table for the exception class, keyed by its '$'-qualified Java name and
			/// shared by every member of this nested type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationException", typeof (InstantiationException));
		}
	}
}
