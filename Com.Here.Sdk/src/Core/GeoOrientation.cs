/*
 * Wraps a Java object holding a bearing and a tilt as primitive doubles, built from two doubles
 * and read or written field by field over JNI. Because both values are primitives, no Java
 * references are created or released, unlike the boxed update types.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core {
	[Register ("com/here/sdk/core/GeoOrientation", DoNotGenerateAcw=true)]
	public sealed partial class GeoOrientation : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core']/class[@name='GeoOrientation']/field[@name='bearing']"
		[Register ("bearing")]
		public double Bearing {
			get {
				// Field id is the Java field name joined to its JNI type signature, here D for
				// double; getter and setter must use the same id.
				const string __id = "bearing.D";
				// Reads the primitive directly from the Java object on every call, so it is never
				// null and reflects any change made from Java.
				var __v = _members.InstanceFields.GetDoubleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "bearing.D";
				try {
					// Writes the double straight into the Java field; no reference is created, so
					// nothing is released afterwards.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core']/class[@name='GeoOrientation']/field[@name='tilt']"
		[Register ("tilt")]
		public double Tilt {
			get {
				const string __id = "tilt.D";
				var __v = _members.InstanceFields.GetDoubleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "tilt.D";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return JniPeerMembers.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return JniPeerMembers.ManagedPeerType; }
		}

		/// <summary>
		/// Static table binding the Java class to this type; the bearing and tilt properties above
		/// already depend on it, and static fields are initialized before any instance exists.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/GeoOrientation", typeof (GeoOrientation));
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal GeoOrientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.core']/class[@name='GeoOrientation']/constructor[@name='GeoOrientation' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register (".ctor", "(DD)V", "")]
		public unsafe GeoOrientation (double bearing, double tilt) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Bearing fills the first slot and tilt the second, as primitive JNI doubles; no
				// KeepAlive is needed because no managed wrapper is passed.
				__args [0] = new JniArgumentValue (bearing);
				__args [1] = new JniArgumentValue (tilt);
				var __r = _members.InstanceMethods.StartCreateInstance ("(DD)V", ((object) this).GetType (), __args);
				// The wrapper owns the new object's local reference before FinishCreateInstance is
				// given this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(DD)V", this, __args);
			} finally {
			}
		}
	}
}
