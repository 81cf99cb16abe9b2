/*
 * Wraps a Java value object holding three nullable Double readings: two speeds, named as metres
 * per second, and a jam factor. The public constructor builds the Java object from three
 * java.lang.Double wrappers. Each property then reads or writes the matching Java field directly,
 * not through Java accessors. All access goes through the static _members table over JNI, so the
 * values live only in the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TrafficSpeed']"
	[global::Android.Runtime.Register ("com/here/sdk/routing/TrafficSpeed", DoNotGenerateAcw=true)]
	public sealed class TrafficSpeed : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps an existing Java TrafficSpeed reference; transfer sets who owns that reference.
		/// </summary>
		internal TrafficSpeed (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keys join a Java field or constructor with its JNI signature; the constructor signature
		/// lists three java.lang.Double parameters.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/routing/TrafficSpeed", typeof (TrafficSpeed));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TrafficSpeed']/constructor[@name='TrafficSpeed' and count(parameter)=3 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='java.lang.Double'] and parameter[3][@type='java.lang.Double']]"
		[Register (".ctor", "(Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;)V", "")]
		public unsafe TrafficSpeed (global::Java.Lang.Double trafficSpeedInMetersPerSecond, global::Java.Lang.Double baseSpeedInMetersPerSecond, global::Java.Lang.Double jamFactor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already attached means a Java object exists for this wrapper, so none is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument is passed as a zero handle, which Java receives as null. For
				// example, Doubles 10.0, null and 0.5 are sent as handle, zero, handle.
				__args [0] = new JniArgumentValue ((trafficSpeedInMetersPerSecond == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trafficSpeedInMetersPerSecond).Handle);
				__args [1] = new JniArgumentValue ((baseSpeedInMetersPerSecond == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseSpeedInMetersPerSecond).Handle);
				// Arguments are positional and share one type, so swapping the traffic speed and
				// the base speed compiles and is stored without any error.
				__args [2] = new JniArgumentValue ((jamFactor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jamFactor).Handle);
				// StartCreateInstance and FinishCreateInstance get the same signature and argument
				// array, so the two calls must stay in step.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;)V", GetType (), __args);
				// The wrapper takes ownership of the new object's local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;)V", this, __args);
			} finally {
				// Only raw handles went into __args, so these calls keep the Double wrappers
				// reachable until the Java constructor has run. Without them, a wrapper could be
				// collected and its reference released during the call.
				GC.KeepAlive (trafficSpeedInMetersPerSecond);
				GC.KeepAlive (baseSpeedInMetersPerSecond);
				GC.KeepAlive (jamFactor);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TrafficSpeed']/field[@name='baseSpeedInMetersPerSecond']"
		[Register ("baseSpeedInMetersPerSecond")]
		public global::Java.Lang.Double BaseSpeedInMetersPerSecond {
			get {
				// Reads the Java field directly and wraps its current Double; a Java null comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceFields.GetObjectValue ("baseSpeedInMetersPerSecond.Ljava/lang/Double;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Temporary local reference to the new Double, or a zero handle for null, which
				// sets the field to Java null.
				var __v = JNIEnv.ToLocalJniHandle (((global::Java.Lang.Object) value));
				try {
					_members.InstanceFields.SetValue ("baseSpeedInMetersPerSecond.Ljava/lang/Double;", this, new JniObjectReference (__v));
				} finally {
					// Freed after the store, because the Java field keeps its own reference.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TrafficSpeed']/field[@name='jamFactor']"
		[Register ("jamFactor")]
		public global::Java.Lang.Double JamFactor {
			get {
				// Reads the jamFactor field the same way as BaseSpeedInMetersPerSecond; no range
				// check is applied here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceFields.GetObjectValue ("jamFactor.Ljava/lang/Double;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (((global::Java.Lang.Object) value));
				try {
					_members.InstanceFields.SetValue ("jamFactor.Ljava/lang/Double;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TrafficSpeed']/field[@name='trafficSpeedInMetersPerSecond']"
		[Register ("trafficSpeedInMetersPerSecond")]
		public global::Java.Lang.Double TrafficSpeedInMetersPerSecond {
			get {
				// Reads the field as stored in Java; no unit conversion is done here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceFields.GetObjectValue ("trafficSpeedInMetersPerSecond.Ljava/lang/Double;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same setter pattern as the other two fields: a temporary local reference, then a
				// store, then release in the finally.
				var __v = JNIEnv.ToLocalJniHandle (((global::Java.Lang.Object) value));
				try {
					_members.InstanceFields.SetValue ("trafficSpeedInMetersPerSecond.Ljava/lang/Double;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

	}
}
