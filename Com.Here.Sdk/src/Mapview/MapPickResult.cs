/*
 * Exposes a Java map pick result to C# as a read-only wrapper. Each property getter calls the
 * matching Java getter on the wrapped object through JNI, then wraps the returned reference as a
 * managed object or list. All calls resolve through the one static _members table, which is keyed
 * by the Java class name, using an id built from the method name and its JNI signature. The
 * constructor shown takes an existing Java handle, so instances wrap Java objects that already
 * exist.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapPickResult", DoNotGenerateAcw=true)]
	public sealed partial class MapPickResult : NativeBase {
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
		internal MapPickResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lookup table for this type; each property passes an id of the form name.signature, such
		/// as "getMapItems.()Lcom/here/sdk/mapview/PickMapItemsResult;", and the table resolves the
		/// Java method from it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/mapview/MapPickResult", typeof (MapPickResult));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapPickResult']/method[@name='getCustomLayerObjectDescriptors' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Mapview.Mapobject.MapObjectDescriptor> CustomLayerObjectDescriptors {
			[Register ("getCustomLayerObjectDescriptors", "()Ljava/util/List;", "")]
			get {
				const string __id = "getCustomLayerObjectDescriptors.()Ljava/util/List;";
				try {
					// Virtual call on the wrapped Java object with no arguments; the result is a
					// JNI local reference that the next line hands over.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef makes the list wrapper own the local reference, so nothing
					// here has to release it.
					return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Mapview.Mapobject.MapObjectDescriptor>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapPickResult']/method[@name='getMapContent' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Mapview.PickMapContentResult MapContent {
			[Register ("getMapContent", "()Lcom/here/sdk/mapview/PickMapContentResult;", "")]
			get {
				const string __id = "getMapContent.()Lcom/here/sdk/mapview/PickMapContentResult;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetObject returns the managed wrapper for the Java object and takes
					// ownership of the local reference; a null Java result gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.PickMapContentResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapPickResult']/method[@name='getMapItems' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Mapview.PickMapItemsResult MapItems {
			[Register ("getMapItems", "()Lcom/here/sdk/mapview/PickMapItemsResult;", "")]
			get {
				const string __id = "getMapItems.()Lcom/here/sdk/mapview/PickMapItemsResult;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Same wrapping and ownership rule as MapContent, for the items part of the
					// pick result.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.PickMapItemsResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
