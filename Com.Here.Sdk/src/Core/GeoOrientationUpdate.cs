/*
 * Wraps a Java object carrying an optional bearing and tilt as boxed Java doubles, so either may
 * be null. One constructor takes a GeoOrientation, the other takes tilt and bearing directly; both
 * create the Java object through the static peer-members table and attach its handle to this
 * wrapper before the Java constructor completes. The two properties read and write the Java fields
 * by handle on every call, releasing any temporary reference they create.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core {
	[Register ("com/here/sdk/core/GeoOrientationUpdate", DoNotGenerateAcw=true)]
	public sealed partial class GeoOrientationUpdate : global::Java.Lang.Object {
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
		/// Static table binding the Java class name to this type; every constructor and field id in
		/// the class resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/GeoOrientationUpdate", typeof (GeoOrientationUpdate));
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the wrapper takes over the
		/// reference.
		/// </summary>
		internal GeoOrientationUpdate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.core']/class[@name='GeoOrientationUpdate']/constructor[@name='GeoOrientationUpdate' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.GeoOrientation']]"
		[Register (".ctor", "(Lcom/here/sdk/core/GeoOrientation;)V", "")]
		public unsafe GeoOrientationUpdate (global::Com.Here.Sdk.Core.GeoOrientation? orientation) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when a Java object is already attached, so only one is created for this
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null orientation becomes a zero handle and reaches Java as null.
				__args [0] = new JniArgumentValue (orientation == null ? IntPtr.Zero : ((global::Java.Lang.Object) orientation).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/GeoOrientation;)V", ((object) this).GetType (), __args);
				// Taking ownership of the local reference here gives this wrapper a handle before
				// FinishCreateInstance, which receives the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/GeoOrientation;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (orientation);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.core']/class[@name='GeoOrientationUpdate']/constructor[@name='GeoOrientationUpdate' and count(parameter)=2 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='java.lang.Double']]"
		[Register (".ctor", "(Ljava/lang/Double;Ljava/lang/Double;)V", "")]
		public unsafe GeoOrientationUpdate (global::Java.Lang.Double? tilt, global::Java.Lang.Double? bearing) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot order follows the C# parameters: tilt first, bearing second. Each null
				// argument is sent as a zero handle, so passing a value for tilt and null for
				// bearing sends Java a null in the second slot.
				__args [0] = new JniArgumentValue (tilt == null ? IntPtr.Zero : ((global::Java.Lang.Object) tilt).Handle);
				__args [1] = new JniArgumentValue (bearing == null ? IntPtr.Zero : ((global::Java.Lang.Object) bearing).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Double;Ljava/lang/Double;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Double;Ljava/lang/Double;)V", this, __args);
			} finally {
				// Both arguments stay reachable until the Java constructor has read their handles,
				// even if it throws.
				global::System.GC.KeepAlive (tilt);
				global::System.GC.KeepAlive (bearing);
			}
		}

#pragma warning disable 0169
		// The following are fields from: com/here/sdk/core/GeoOrientationUpdate

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core']/class[@name='GeoOrientationUpdate']/field[@name='bearing']"
		[Register ("bearing")]
		public global::Java.Lang.Double? Bearing {
			get {
				// Reads the field as a local reference and wraps it as a Java.Lang.Double that
				// owns it; a Java null returns null, so callers must check before unboxing.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceFields.GetObjectValue ("bearing.Ljava/lang/Double;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null value gives a zero handle and stores a Java null; otherwise a temporary
				// local reference is stored.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("bearing.Ljava/lang/Double;", this, new JniObjectReference (native_value));
				} finally {
					// The field holds its own reference, so the temporary one is deleted here even
					// if the store fails.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core']/class[@name='GeoOrientationUpdate']/field[@name='tilt']"
		[Register ("tilt")]
		public global::Java.Lang.Double? Tilt {
			get {
				// Same read path as Bearing, using the tilt field id.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceFields.GetObjectValue ("tilt.Ljava/lang/Double;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("tilt.Ljava/lang/Double;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning restore 0169
	}
}
