/*
 * Wraps a Java map polygon so that C# code can create one and then read or change its geometry,
 * fill and outline colours, outline width, draw order, metadata and visibility ranges. The two
 * public constructors create the Java object in a start and finish pair on the static _members
 * table. After that, every property accessor calls the matching Java getter or setter on that
 * object by its name and signature id. Managed arguments travel as raw JNI handles, with null sent
 * as Java null, and GC.KeepAlive holds them until the call returns. List values cross the boundary
 * as java.util.List references that JavaList builds or wraps.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapPolygon", DoNotGenerateAcw=true)]
	public sealed partial class MapPolygon : NativeBase {
		/// <summary>
		/// Handle of the Java class that _members resolves; ThresholdClass returns the same value.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the same lookup table that the constructors and accessors below use.
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		internal MapPolygon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lookup table keyed by the Java class name; the ids passed to it, such as
		/// "getDrawOrder.()I", join a method name to its JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/mapview/MapPolygon", typeof (MapPolygon));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapPolygon']/constructor[@name='MapPolygon' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.GeoPolygon'] and parameter[2][@type='com.here.sdk.core.Color']]"
		[Register (".ctor", "(Lcom/here/sdk/core/GeoPolygon;Lcom/here/sdk/core/Color;)V", "")]
		public unsafe MapPolygon (global::Com.Here.Sdk.Core.GeoPolygon geometry, global::Com.Here.Sdk.Core.Color color) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle, so a handle present here means a Java object is
			// already attached, and the body skips creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Argument block on the stack for this call only; slot order must match the
				// signature string, GeoPolygon first, then Color.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null geometry is sent as Java null (IntPtr.Zero); only the raw handle is
				// copied, which is why the finally block keeps geometry alive.
				__args [0] = new JniArgumentValue ((geometry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) geometry).Handle);
				__args [1] = new JniArgumentValue ((color == null) ? IntPtr.Zero : ((global::Java.Lang.Object) color).Handle);
				// Starts creating the Java object for the runtime type of this; because the class
				// is sealed that type is MapPolygon, and the call yields a local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/GeoPolygon;Lcom/here/sdk/core/Color;)V", ((object) this).GetType (), __args);
				// The wrapper must adopt the reference before the finish step, because
				// FinishCreateInstance addresses the Java object through this wrapper's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation with the same signature and arguments, so the Java
				// constructor has run by the time the constructor returns.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/GeoPolygon;Lcom/here/sdk/core/Color;)V", this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the JNI calls are done, so the
				// collector cannot release their Java objects while only their raw handles are in
				// use.
				global::System.GC.KeepAlive (geometry);
				global::System.GC.KeepAlive (color);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapPolygon']/constructor[@name='MapPolygon' and count(parameter)=4 and parameter[1][@type='com.here.sdk.core.GeoPolygon'] and parameter[2][@type='com.here.sdk.core.Color'] and parameter[3][@type='com.here.sdk.core.Color'] and parameter[4][@type='double']]"
		[Register (".ctor", "(Lcom/here/sdk/core/GeoPolygon;Lcom/here/sdk/core/Color;Lcom/here/sdk/core/Color;D)V", "")]
		public unsafe MapPolygon (global::Com.Here.Sdk.Core.GeoPolygon geometry, global::Com.Here.Sdk.Core.Color color, global::Com.Here.Sdk.Core.Color outlineColor, double outlineWidthInPixels) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same creation steps as the two-argument constructor, with the outline colour and
			// outline width added to the signature.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Four slots in signature order: geometry, fill colour, outline colour, width.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((geometry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) geometry).Handle);
				__args [1] = new JniArgumentValue ((color == null) ? IntPtr.Zero : ((global::Java.Lang.Object) color).Handle);
				__args [2] = new JniArgumentValue ((outlineColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) outlineColor).Handle);
				// The width goes by value as a JNI double (D), so it needs no KeepAlive below.
				__args [3] = new JniArgumentValue (outlineWidthInPixels);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/GeoPolygon;Lcom/here/sdk/core/Color;Lcom/here/sdk/core/Color;D)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/GeoPolygon;Lcom/here/sdk/core/Color;Lcom/here/sdk/core/Color;D)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (geometry);
				global::System.GC.KeepAlive (color);
				global::System.GC.KeepAlive (outlineColor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapPolygon']/method[@name='getDrawOrder' and count(parameter)=0]"
		public unsafe int DrawOrder {
			[Register ("getDrawOrder", "()I", "")]
			get {
				// Each read is a fresh virtual call on the Java object; the managed side keeps no
				// copy of the draw order.
				const string __id = "getDrawOrder.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setDrawOrder", "(I)V", "")]
			set {
				const string __id = "setDrawOrder.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is passed unchanged as the single JNI argument.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapPolygon']/method[@name='getFillColor' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Core.Color FillColor {
			[Register ("getFillColor", "()Lcom/here/sdk/core/Color;", "")]
			get {
				const string __id = "getFillColor.()Lcom/here/sdk/core/Color;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Each read returns a wrapper for the Color that the Java getter gives back,
					// and null comes back as null; the wrapper owns the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Color> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setFillColor", "(Lcom/here/sdk/core/Color;)V", "")]
			set {
				const string __id = "setFillColor.(Lcom/here/sdk/core/Color;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as Java null rather than rejected on the managed side.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Holds the value's wrapper until the Java setter has used its raw handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapPolygon']/method[@name='getGeometry' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Core.GeoPolygon Geometry {
			[Register ("getGeometry", "()Lcom/here/sdk/core/GeoPolygon;", "")]
			get {
				const string __id = "getGeometry.()Lcom/here/sdk/core/GeoPolygon;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Returns the polygon's geometry wrapped as a GeoPolygon, owning the local
					// reference, and re-reads it on every access.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoPolygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setGeometry", "(Lcom/here/sdk/core/GeoPolygon;)V", "")]
			set {
				const string __id = "setGeometry.(Lcom/here/sdk/core/GeoPolygon;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null geometry goes to the Java setter as Java null, in the same way as for
					// FillColor.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapPolygon']/method[@name='getMetadata' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Core.Metadata Metadata {
			[Register ("getMetadata", "()Lcom/here/sdk/core/Metadata;", "")]
			get {
				const string __id = "getMetadata.()Lcom/here/sdk/core/Metadata;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Metadata is read from the Java object on each access, with the same
					// ownership rule as the other object getters.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Metadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setMetadata", "(Lcom/here/sdk/core/Metadata;)V", "")]
			set {
				const string __id = "setMetadata.(Lcom/here/sdk/core/Metadata;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value passes as Java null; the finally block keeps the wrapper alive
					// for the call.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapPolygon']/method[@name='getOutlineColor' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Core.Color OutlineColor {
			[Register ("getOutlineColor", "()Lcom/here/sdk/core/Color;", "")]
			get {
				const string __id = "getOutlineColor.()Lcom/here/sdk/core/Color;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The outline colour is read separately from the fill colour through its own
					// Java getter.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Color> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOutlineColor", "(Lcom/here/sdk/core/Color;)V", "")]
			set {
				const string __id = "setOutlineColor.(Lcom/here/sdk/core/Color;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The new outline colour goes in as a raw handle, with KeepAlive below
					// covering the call.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapPolygon']/method[@name='getOutlineWidth' and count(parameter)=0]"
		public unsafe double OutlineWidth {
			[Register ("getOutlineWidth", "()D", "")]
			get {
				const string __id = "getOutlineWidth.()D";
				try {
					// Read back as a JNI double by a virtual call, with no managed caching.
					double __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setOutlineWidth", "(D)V", "")]
			set {
				const string __id = "setOutlineWidth.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The double is passed unchanged; the ctor parameter of the same role is named
					// outlineWidthInPixels.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapPolygon']/method[@name='getVisibilityRanges' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Mapview.MapMeasureRange> VisibilityRanges {
			[Register ("getVisibilityRanges", "()Ljava/util/List;", "")]
			get {
				const string __id = "getVisibilityRanges.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the returned java.util.List reference as an IList of MapMeasureRange
					// that owns the local reference.
					return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Mapview.MapMeasureRange>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setVisibilityRanges", "(Ljava/util/List;)V", "")]
			set {
				const string __id = "setVisibilityRanges.(Ljava/util/List;)V";
				// Builds a local reference to a Java list holding the given ranges; it is made
				// before the try so that the finally block only runs once a reference exists.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Mapview.MapMeasureRange>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The list reference is passed as the single object argument.
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Deletes the local reference whether or not the call throws, so repeated sets
					// do not fill the JNI local reference table; the KeepAlive keeps the managed
					// list reachable until this point.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
