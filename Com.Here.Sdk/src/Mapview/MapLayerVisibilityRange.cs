/*
 * Wraps a Java object that holds a pair of double zoom levels. The constructor creates the Java
 * instance from a minimum and a maximum, and the two properties read and write its fields directly
 * over JNI. Nothing is cached on the managed side, so every get or set goes to the Java object and
 * sees changes made there. No code here checks that the minimum does not exceed the maximum.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerVisibilityRange']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapLayerVisibilityRange", DoNotGenerateAcw=true)]
	public sealed class MapLayerVisibilityRange : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerVisibilityRange']/field[@name='maximumZoomLevel']"
		[Register ("maximumZoomLevel")]
		public double MaximumZoomLevel {
			get {
				// The key is the field name plus the JNI type D, meaning double; it must match the
				// Java field, or the lookup fails at runtime.
				const string __id = "maximumZoomLevel.D";
				var __v = _members.InstanceFields.GetDoubleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "maximumZoomLevel.D";
				try {
					// Writes the Java field directly; no Java method runs.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerVisibilityRange']/field[@name='minimumZoomLevel']"
		[Register ("minimumZoomLevel")]
		public double MinimumZoomLevel {
			get {
				// Same key form as MaximumZoomLevel: field name plus D.
				const string __id = "minimumZoomLevel.D";
				var __v = _members.InstanceFields.GetDoubleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "minimumZoomLevel.D";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Declared after the properties that use it, but static field initialization still runs
		/// before any instance member can reach it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapLayerVisibilityRange", typeof (MapLayerVisibilityRange));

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

		internal MapLayerVisibilityRange (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerVisibilityRange']/constructor[@name='MapLayerVisibilityRange' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register (".ctor", "(DD)V", "")]
		public unsafe MapLayerVisibilityRange (double minimumZoomLevel, double maximumZoomLevel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, the constructor returns early and no second Java
			// object is made.
			if (PeerReference.IsValid)
				return;

			const string __id = "(DD)V";
			var __args = stackalloc JniArgumentValue [2];
			// Arguments follow (DD)V: minimum first, then maximum. Swapping them would hand each
			// value to the other Java parameter.
			__args [0] = new JniArgumentValue (minimumZoomLevel);
			__args [1] = new JniArgumentValue (maximumZoomLevel);
			// Two-phase creation: start yields the object, SetHandle adopts it, and finish runs
			// the constructor with the same descriptor and arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

	}
}
