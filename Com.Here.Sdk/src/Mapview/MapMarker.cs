/*
 * Wraps a Java map marker. Constructors create the Java object at given coordinates with an image
 * and an optional anchor, and properties and methods forward each get, set or call to it over JNI.
 * Object arguments go across as their Java handles, or as a zero handle for null, and GC.KeepAlive
 * keeps each managed wrapper reachable until the Java call returns, so its handle stays valid.
 * Object reads are wrapped through GetObject on every call, and the visibility range list is
 * converted between a .NET IList and a Java list in both directions. Primitive properties pass
 * their values directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapMarker", DoNotGenerateAcw=true)]
	public sealed class MapMarker : NativeBase {
		/// <summary>
		/// Static member table shared by all markers; it caches the Java class and the method IDs
		/// for the key strings below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapMarker", typeof (MapMarker));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a marker object that already exists on the Java side.
		/// </summary>
		internal MapMarker (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']/constructor[@name='MapMarker' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.GeoCoordinates'] and parameter[2][@type='com.here.sdk.mapview.MapImage']]"
		[Register (".ctor", "(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/mapview/MapImage;)V", "")]
		public unsafe MapMarker (global::Com.Here.Sdk.Core.GeoCoordinates? coordinates, global::Com.Here.Sdk.Mapview.MapImage? image) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a peer is already attached, the constructor returns without creating another Java
			// marker.
			if (PeerReference.IsValid)
				return;

			const string __id = "(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/mapview/MapImage;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null argument becomes a zero handle, which is Java null. What the Java
				// constructor does with null is decided on the Java side.
				__args [0] = new JniArgumentValue ((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
				__args [1] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				// Two-phase creation: start yields the new object, SetHandle adopts its local
				// reference, and finish runs the constructor with the same descriptor and
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the argument wrappers alive until creation is done; otherwise the
				// collector could finalize them and release their handles while Java is still
				// using them.
				GC.KeepAlive (coordinates);
				GC.KeepAlive (image);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']/constructor[@name='MapMarker' and count(parameter)=3 and parameter[1][@type='com.here.sdk.core.GeoCoordinates'] and parameter[2][@type='com.here.sdk.mapview.MapImage'] and parameter[3][@type='com.here.sdk.core.Anchor2D']]"
		[Register (".ctor", "(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/mapview/MapImage;Lcom/here/sdk/core/Anchor2D;)V", "")]
		public unsafe MapMarker (global::Com.Here.Sdk.Core.GeoCoordinates? coordinates, global::Com.Here.Sdk.Mapview.MapImage? image, global::Com.Here.Sdk.Core.Anchor2D? anchor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the two-argument constructor when a peer already exists.
			if (PeerReference.IsValid)
				return;

			const string __id = "(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/mapview/MapImage;Lcom/here/sdk/core/Anchor2D;)V";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((coordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
				__args [1] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				// The anchor is the third descriptor parameter; all three handles must stay in
				// descriptor order.
				__args [2] = new JniArgumentValue ((anchor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) anchor).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (coordinates);
				GC.KeepAlive (image);
				// All three wrappers are kept alive, including any that were passed as null.
				GC.KeepAlive (anchor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']/method[@name='getAnchor' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Core.Anchor2D? Anchor {
			[Register ("getAnchor", "()Lcom/here/sdk/core/Anchor2D;", "")]
			get {
				// Each read makes a JNI call, and GetObject wraps the returned reference; a zero
				// handle gives null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getAnchor.()Lcom/here/sdk/core/Anchor2D;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Anchor2D> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAnchor", "(Lcom/here/sdk/core/Anchor2D;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the anchor's handle, or zero for null; the value reaches Java only
					// through this call.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setAnchor.(Lcom/here/sdk/core/Anchor2D;)V", this, __args);
				} finally {
					// Holds the value's wrapper until setAnchor returns, so its handle is not
					// released mid-call.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']/method[@name='cancelAnimation' and count(parameter)=1 and parameter[1][@type='com.here.sdk.animation.MapMarkerAnimation']]"
		[Register ("cancelAnimation", "(Lcom/here/sdk/animation/MapMarkerAnimation;)V", "")]
		public unsafe void CancelAnimation (global::Com.Here.Sdk.Animation.MapMarkerAnimation? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The animation is identified to Java by its handle; a null argument is sent as a
				// zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("cancelAnimation.(Lcom/here/sdk/animation/MapMarkerAnimation;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']/method[@name='getCoordinates' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Core.GeoCoordinates? Coordinates {
			[Register ("getCoordinates", "()Lcom/here/sdk/core/GeoCoordinates;", "")]
			get {
				// Each read makes a JNI call and wraps the result, so two reads can give two
				// different wrapper objects.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getCoordinates.()Lcom/here/sdk/core/GeoCoordinates;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCoordinates", "(Lcom/here/sdk/core/GeoCoordinates;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The coordinates reach the Java marker only through this call; the wrapper is
					// kept alive until it returns.
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setCoordinates.(Lcom/here/sdk/core/GeoCoordinates;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']/method[@name='getDrawOrder' and count(parameter)=0]"
		public unsafe int DrawOrder {
			[Register ("getDrawOrder", "()I", "")]
			get {
				// The int comes back directly as a JNI primitive, so no reference is created or
				// released.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getDrawOrder.()I", this, null);
				return __rm;
			}
			[Register ("setDrawOrder", "(I)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Primitive argument, so no handle is involved and no KeepAlive is needed.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setDrawOrder.(I)V", this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']/method[@name='getFadeDuration' and count(parameter)=0]"
		public unsafe global::Com.Here.Time.Duration? FadeDuration {
			[Register ("getFadeDuration", "()Lcom/here/time/Duration;", "")]
			get {
				// Returns the Java duration wrapped through GetObject; a zero handle gives null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getFadeDuration.()Lcom/here/time/Duration;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFadeDuration", "(Lcom/here/time/Duration;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The duration's handle, or zero for null, is passed to setFadeDuration.
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setFadeDuration.(Lcom/here/time/Duration;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']/method[@name='startAnimation' and count(parameter)=2 and parameter[1][@type='com.here.sdk.animation.MapMarkerAnimation'] and parameter[2][@type='com.here.sdk.animation.AnimationListener']]"
		[Register ("startAnimation", "(Lcom/here/sdk/animation/MapMarkerAnimation;Lcom/here/sdk/animation/AnimationListener;)V", "")]
		public unsafe void StartAnimation (global::Com.Here.Sdk.Animation.MapMarkerAnimation? p0, global::Com.Here.Sdk.Animation.IAnimationListener? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The animation and listener handles go in descriptor order: animation first, then
				// listener.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("startAnimation.(Lcom/here/sdk/animation/MapMarkerAnimation;Lcom/here/sdk/animation/AnimationListener;)V", this, __args);
			} finally {
				// Both wrappers, including the listener, stay reachable until the Java call
				// returns.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']/method[@name='getImage' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Mapview.MapImage? Image {
			[Register ("getImage", "()Lcom/here/sdk/mapview/MapImage;", "")]
			get {
				// Each read wraps whatever image the Java marker returns.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getImage.()Lcom/here/sdk/mapview/MapImage;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapImage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setImage", "(Lcom/here/sdk/mapview/MapImage;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Replaces the image through setImage; the value's wrapper is kept alive until
					// the call ends.
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setImage.(Lcom/here/sdk/mapview/MapImage;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']/method[@name='getMetadata' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Core.Metadata? Metadata {
			[Register ("getMetadata", "()Lcom/here/sdk/core/Metadata;", "")]
			get {
				// Returns the Java metadata object wrapped through GetObject.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getMetadata.()Lcom/here/sdk/core/Metadata;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Metadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMetadata", "(Lcom/here/sdk/core/Metadata;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Passes the metadata handle, or zero for null.
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setMetadata.(Lcom/here/sdk/core/Metadata;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']/method[@name='getOpacity' and count(parameter)=0]"
		public unsafe double Opacity {
			[Register ("getOpacity", "()D", "")]
			get {
				// The double comes back directly as a JNI primitive.
				var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod ("getOpacity.()D", this, null);
				return __rm;
			}
			[Register ("setOpacity", "(D)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setOpacity.(D)V", this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']/method[@name='isOverlapAllowed' and count(parameter)=0]"
		public unsafe bool OverlapAllowed {
			[Register ("isOverlapAllowed", "()Z", "")]
			get {
				// Maps to isOverlapAllowed; the Java boolean becomes a .NET bool.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isOverlapAllowed.()Z", this, null);
				return __rm;
			}
			[Register ("setOverlapAllowed", "(Z)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setOverlapAllowed.(Z)V", this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']/method[@name='getVisibilityRanges' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Mapview.MapMeasureRange> VisibilityRanges {
			[Register ("getVisibilityRanges", "()Ljava/util/List;", "")]
			get {
				// The Java list is wrapped as a JavaList of MapMeasureRange, which takes ownership
				// of the returned local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getVisibilityRanges.()Ljava/util/List;", this, null);
				return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Mapview.MapMeasureRange>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setVisibilityRanges", "(Ljava/util/List;)V", "")]
			set {
				// Turns the .NET list into a Java list local reference before the call; the
				// finally block deletes it afterwards.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Mapview.MapMeasureRange>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setVisibilityRanges.(Ljava/util/List;)V", this, __args);
				} finally {
					// Deletes the temporary list reference and keeps the .NET list reachable until
					// setVisibilityRanges has returned.
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

	}
}
