/*
 * Wraps a Java object holding optional longitude, latitude and altitude as boxed Java doubles, so
 * managed code can build one and read or write its three fields across JNI. All constructors and
 * field accessors go through the one static peer-members table, which is bound to the Java class
 * name given in the Register attribute. Each public constructor first creates the Java object and
 * attaches its handle to this wrapper, then completes the matching Java constructor; a null
 * argument reaches Java as null. Each field get or set makes its own JNI field access, so values
 * are read from the Java object on every call.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core {
	[Register ("com/here/sdk/core/GeoCoordinatesUpdate", DoNotGenerateAcw=true)]
	public sealed partial class GeoCoordinatesUpdate : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class resolved by _members, available to other types in this
		/// assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the same Java class handle to the Java.Lang.Object base, which reads it through
		/// the overridable JniPeerMembers rather than the static field.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return JniPeerMembers.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with that Java class; since the class is sealed, it matches the
		/// runtime type of every instance.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return JniPeerMembers.ManagedPeerType; }
		}

		/// <summary>
		/// Binds the Java class name to this managed type; every constructor and field accessor in
		/// this class looks up its JNI member through this one static table, using ids made of the
		/// member name plus its JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/GeoCoordinatesUpdate", typeof (GeoCoordinatesUpdate));
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used when the runtime surfaces an existing Java object as this type; transfer tells the
		/// base whether this wrapper takes over the given reference or must make its own.
		/// </summary>
		internal GeoCoordinatesUpdate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.core']/class[@name='GeoCoordinatesUpdate']/constructor[@name='GeoCoordinatesUpdate' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.GeoCoordinates']]"
		[Register (".ctor", "(Lcom/here/sdk/core/GeoCoordinates;)V", "")]
		public unsafe GeoCoordinatesUpdate (global::Com.Here.Sdk.Core.GeoCoordinates? coordinates) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given no handle, so a non-zero handle here means a Java
			// object is already attached to this wrapper; the constructor then stops rather than
			// create a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null managed argument is passed as a zero handle, which Java receives as a
				// null GeoCoordinates reference.
				__args [0] = new JniArgumentValue (coordinates == null ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
				// First half of creating the Java object: it yields the new object's local
				// reference, and the FinishCreateInstance call below completes construction with
				// the same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/GeoCoordinates;)V", ((object) this).GetType (), __args);
				// The wrapper takes ownership of the local reference here, and this must happen
				// before FinishCreateInstance because that call is given this wrapper and needs
				// its handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/GeoCoordinates;)V", this, __args);
			} finally {
				// Keeps the coordinates wrapper reachable until the JNI calls above have returned,
				// so its Java handle stays valid while Java reads it; runs even if creation
				// throws.
				global::System.GC.KeepAlive (coordinates);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.core']/class[@name='GeoCoordinatesUpdate']/constructor[@name='GeoCoordinatesUpdate' and count(parameter)=2 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='java.lang.Double']]"
		[Register (".ctor", "(Ljava/lang/Double;Ljava/lang/Double;)V", "")]
		public unsafe GeoCoordinatesUpdate (global::Java.Lang.Double longitude, global::Java.Lang.Double latitude) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Longitude goes in the first JNI slot and latitude in the second, following the
				// order of the C# parameters; either may be null and then reaches Java as null.
				__args [0] = new JniArgumentValue (longitude == null ? IntPtr.Zero : ((global::Java.Lang.Object) longitude).Handle);
				__args [1] = new JniArgumentValue (latitude == null ? IntPtr.Zero : ((global::Java.Lang.Object) latitude).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Double;Ljava/lang/Double;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Double;Ljava/lang/Double;)V", this, __args);
			} finally {
				// Both boxed doubles are kept reachable until the Java constructor has read their
				// handles.
				global::System.GC.KeepAlive (longitude);
				global::System.GC.KeepAlive (latitude);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.core']/class[@name='GeoCoordinatesUpdate']/constructor[@name='GeoCoordinatesUpdate' and count(parameter)=3 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='java.lang.Double'] and parameter[3][@type='java.lang.Double']]"
		[Register (".ctor", "(Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;)V", "")]
		public unsafe GeoCoordinatesUpdate (global::Java.Lang.Double longitude, global::Java.Lang.Double latitude, global::Java.Lang.Double altitude) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Same scheme with a third slot: longitude, latitude, altitude in that order, each
				// sent as a zero handle when null.
				__args [0] = new JniArgumentValue (longitude == null ? IntPtr.Zero : ((global::Java.Lang.Object) longitude).Handle);
				__args [1] = new JniArgumentValue (latitude == null ? IntPtr.Zero : ((global::Java.Lang.Object) latitude).Handle);
				__args [2] = new JniArgumentValue (altitude == null ? IntPtr.Zero : ((global::Java.Lang.Object) altitude).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (longitude);
				global::System.GC.KeepAlive (latitude);
				global::System.GC.KeepAlive (altitude);
			}
		}

#pragma warning disable 0169
		// The following are fields from: com/here/sdk/core/GeoCoordinatesUpdate
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core']/class[@name='GeoCoordinatesUpdate']/field[@name='altitude']"
		[Register ("altitude")]
		public global::Java.Lang.Double? Altitude {
			get {
				// Reads the altitude field as a local reference and wraps it as a Java.Lang.Double
				// that takes ownership of that reference; a Java null comes back as null. Each
				// call makes a fresh JNI read, so a value written from Java is seen on the next
				// get.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceFields.GetObjectValue ("altitude.Ljava/lang/Double;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the boxed double to a temporary local reference, or a zero handle for
				// null which clears the field, and stores it in the Java field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("altitude.Ljava/lang/Double;", this, new JniObjectReference (native_value));
				} finally {
					// The Java field keeps its own reference to the stored object, so the
					// temporary local reference is deleted in finally even when the store throws,
					// keeping the JNI local-reference table from filling up across repeated sets.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core']/class[@name='GeoCoordinatesUpdate']/field[@name='latitude']"
		[Register ("latitude")]
		public global::Java.Lang.Double? Latitude {
			get {
				// Latitude uses the same read path as Altitude, under its own field id.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceFields.GetObjectValue ("latitude.Ljava/lang/Double;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("latitude.Ljava/lang/Double;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core']/class[@name='GeoCoordinatesUpdate']/field[@name='longitude']"
		[Register ("longitude")]
		public global::Java.Lang.Double? Longitude {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceFields.GetObjectValue ("longitude.Ljava/lang/Double;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same write path as Altitude: temporary local reference in, stored, then deleted.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("longitude.Ljava/lang/Double;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning restore 0169
	}
}
