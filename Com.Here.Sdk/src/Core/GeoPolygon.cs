/*
 * Wraps a Java polygon object that can be built from a GeoCircle, from a list of GeoCoordinates,
 * or from a flat list together with a list of lists, and exposes its two list fields for reading
 * and replacement over JNI. Every constructor converts its managed arguments to JNI values,
 * creates the Java object through the static peer-members table, attaches its handle to this
 * wrapper, and then completes the Java constructor. Temporary Java list references made from
 * managed lists are deleted once the Java constructor returns, and the managed arguments are kept
 * reachable until then.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core {
	[Register ("com/here/sdk/core/GeoPolygon", DoNotGenerateAcw=true)]
	public sealed partial class GeoPolygon : global::Java.Lang.Object {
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
		/// Static table binding the Java class name to this type; all three constructors and both
		/// field ids resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/GeoPolygon", typeof (GeoPolygon));
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps an existing Java polygon; transfer decides whether the wrapper takes over the
		/// reference.
		/// </summary>
		internal GeoPolygon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.core']/class[@name='GeoPolygon']/constructor[@name='GeoPolygon' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.GeoCircle']]"
		[Register (".ctor", "(Lcom/here/sdk/core/GeoCircle;)V", "")]
		public unsafe GeoPolygon (global::Com.Here.Sdk.Core.GeoCircle? geoCircle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The circle is passed by its existing handle, so no temporary reference is made
				// or deleted; a null circle reaches Java as null.
				__args [0] = new JniArgumentValue (geoCircle == null ? IntPtr.Zero : ((global::Java.Lang.Object) geoCircle).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/GeoCircle;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the Java constructor with the same signature and arguments once this
				// wrapper owns the new object's handle.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/GeoCircle;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (geoCircle);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.core']/class[@name='GeoPolygon']/constructor[@name='GeoPolygon' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.GeoCoordinates&gt;']]"
		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe GeoPolygon (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Core.GeoCoordinates>? vertices) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Creates a local reference to a Java list built from the vertices; null gives a zero
			// handle. The signature string is what tells this overload apart from the two-list one
			// on the Java side.
			IntPtr native_vertices = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.GeoCoordinates>.ToLocalJniHandle (vertices);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_vertices);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_vertices);
				global::System.GC.KeepAlive (vertices);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.core']/class[@name='GeoPolygon']/constructor[@name='GeoPolygon' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.GeoCoordinates&gt;'] and parameter[2][@type='java.util.List&lt;java.util.List&lt;com.here.sdk.core.GeoCoordinates&gt;&gt;']]"
		[Register (".ctor", "(Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe GeoPolygon (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Core.GeoCoordinates>? innerBoundaries, global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Here.Sdk.Core.GeoCoordinates>>? vertices) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The first parameter, a flat coordinate list, is converted as a list of
			// GeoCoordinates and sent in the first slot.
			IntPtr native_innerBoundaries = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.GeoCoordinates>.ToLocalJniHandle (innerBoundaries);
			// The second parameter, a list of coordinate lists, is converted with the nested
			// element type and sent in the second slot.
			IntPtr native_vertices = global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Here.Sdk.Core.GeoCoordinates>>.ToLocalJniHandle (vertices);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_innerBoundaries);
				__args [1] = new JniArgumentValue (native_vertices);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/List;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				// Both temporary list references are released only after the Java constructor has
				// returned, since Java reads them during the call; the managed lists stay
				// reachable until then as well.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_innerBoundaries);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_vertices);
				global::System.GC.KeepAlive (innerBoundaries);
				global::System.GC.KeepAlive (vertices);
			}
		}

#pragma warning disable 0169
		// The following are fields from: com/here/sdk/core/GeoPolygon

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core']/class[@name='GeoPolygon']/field[@name='innerBoundaries']"
		[Register ("innerBoundaries")]
		public global::System.Collections.IList? InnerBoundaries {
			get {
				// Reads the innerBoundaries field as a non-generic IList; a Java null gives null,
				// and elements are typed as object rather than as the constructor's parameter
				// types.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("innerBoundaries.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A managed IList becomes a temporary Java list reference that is stored into the
				// field, and null clears it; the temporary reference is deleted in finally after
				// the store.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("innerBoundaries.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core']/class[@name='GeoPolygon']/field[@name='vertices']"
		[Register ("vertices")]
		public global::System.Collections.IList? Vertices {
			get {
				// Vertices uses the same read path under its own field id, with the same
				// object-typed elements.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("vertices.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same write path as InnerBoundaries; the field keeps its own reference to the
				// stored list once the temporary one is gone.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("vertices.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning restore 0169
	}
}
