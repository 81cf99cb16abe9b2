/*
 * Wraps a Java object describing a corridor as a polyline of GeoCoordinates with a half width in
 * meters, letting managed code construct one and read or replace both fields over JNI. The
 * constructors turn the managed list into a temporary Java list, pass it with the optional width
 * to the Java constructor through the static peer-members table, and delete the temporary
 * reference afterwards. The getters and setters read and write the Java fields on every call; the
 * list getter returns a non-generic IList rather than the typed list the constructors accept.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core {
	[Register ("com/here/sdk/core/GeoCorridor", DoNotGenerateAcw=true)]
	public sealed partial class GeoCorridor : global::Java.Lang.Object {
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
		/// Static table binding the Java class name to this type; the constructor ids and field ids
		/// below are resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/GeoCorridor", typeof (GeoCorridor));
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used when an existing Java corridor object is wrapped; transfer says whether this
		/// wrapper takes over the reference.
		/// </summary>
		internal GeoCorridor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.core']/class[@name='GeoCorridor']/constructor[@name='GeoCorridor' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.GeoCoordinates&gt;']]"
		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe GeoCorridor (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Core.GeoCoordinates>? polyline) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already attached means the Java object exists, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Builds a local reference to a Java list holding the polyline's coordinates; a null
			// polyline gives a zero handle, which Java receives as null. It is made before the
			// try, so the finally only deletes a reference that was actually created.
			IntPtr native_polyline = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.GeoCoordinates>.ToLocalJniHandle (polyline);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_polyline);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", ((object) this).GetType (), __args);
				// Ownership of the new object's local reference moves to this wrapper before
				// FinishCreateInstance, which needs this wrapper's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				// The Java constructor has returned by now, so the temporary list reference is
				// freed; the managed list is kept reachable until this point too.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polyline);
				global::System.GC.KeepAlive (polyline);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.core']/class[@name='GeoCorridor']/constructor[@name='GeoCorridor' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.GeoCoordinates&gt;'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/util/List;I)V", "")]
		public unsafe GeoCorridor (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Core.GeoCoordinates>? polyline, int halfWidthInMeters) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_polyline = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.GeoCoordinates>.ToLocalJniHandle (polyline);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_polyline);
				// The width travels as a plain JNI int, so it needs no handle conversion or
				// cleanup, unlike the list.
				__args [1] = new JniArgumentValue (halfWidthInMeters);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;I)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polyline);
				global::System.GC.KeepAlive (polyline);
			}
		}

#pragma warning disable 0169
		// The following are fields from: com/here/sdk/core/GeoCorridor

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core']/class[@name='GeoCorridor']/field[@name='halfWidthInMeters']"
		[Register ("halfWidthInMeters")]
		public global::Java.Lang.Integer? HalfWidthInMeters {
			get {
				// Although the constructor takes an int, the field is read as a boxed
				// java.lang.Integer, so the result can be null; the returned wrapper takes
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("halfWidthInMeters.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null value stores a Java null; otherwise a temporary local reference is stored
				// and then deleted in finally.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("halfWidthInMeters.Ljava/lang/Integer;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core']/class[@name='GeoCorridor']/field[@name='polyline']"
		[Register ("polyline")]
		public global::System.Collections.IList? Polyline {
			get {
				// Returns the Java list as a non-generic IList whose elements are typed as object;
				// a null field gives null.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("polyline.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Any managed IList is turned into a temporary Java list reference, stored in the
				// field, then released in finally; null clears the field.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("polyline.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning restore 0169
	}
}
