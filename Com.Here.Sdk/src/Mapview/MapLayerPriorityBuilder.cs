/*
 * Wraps a Java map layer priority builder for .NET, forwarding each call over JNI to the Java
 * object whose handle this wrapper holds. A caller creates a builder, chains the ordering and
 * category methods, and calls Build to get a MapLayerPriority wrapper. Every method finds its Java
 * member through the one static _members table, using a key made of the member name and its JNI
 * descriptor, so each key must match the Java signature exactly or the lookup fails at runtime.
 * String arguments become temporary Java strings that are deleted in finally blocks. Each returned
 * Java reference is adopted by GetObject, which takes ownership of the local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerPriorityBuilder']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapLayerPriorityBuilder", DoNotGenerateAcw=true)]
	public sealed class MapLayerPriorityBuilder : NativeBase {
		/// <summary>
		/// One member table for the whole type, shared by all instances; it caches the Java class
		/// and the method IDs resolved from the key strings used below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapLayerPriorityBuilder", typeof (MapLayerPriorityBuilder));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members; internal, so only this assembly
		/// sees it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the runtime this type's own member table, so member lookups resolve against this
		/// Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, reports the Java class and managed type this wrapper binds; both
		/// values come from _members.
		/// </summary>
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
		/// Used when the runtime wraps an existing Java object, such as a builder returned by the
		/// chained calls below; transfer says whether this wrapper takes over the reference.
		/// </summary>
		internal MapLayerPriorityBuilder (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerPriorityBuilder']/constructor[@name='MapLayerPriorityBuilder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MapLayerPriorityBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, the constructor returns early and keeps it
			// instead of creating a second Java object.
			if (PeerReference.IsValid)
				return;

			// Two-phase creation with the no-argument descriptor: StartCreateInstance yields the
			// new object's local reference, SetHandle adopts it as this wrapper's handle, and
			// FinishCreateInstance completes the constructor call. All three use the same
			// descriptor and must run in this order.
			var __o = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerPriorityBuilder']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Lcom/here/sdk/mapview/MapLayerPriority;", "")]
		public unsafe MapLayerPriority? Build ()
		{
			// Dispatches through the object's actual Java class. GetObject wraps the returned
			// reference as a MapLayerPriority and takes ownership of it; a zero handle gives null,
			// hence the nullable return type.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Lcom/here/sdk/mapview/MapLayerPriority;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapLayerPriority> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerPriorityBuilder']/method[@name='renderedAfterLayer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("renderedAfterLayer", "(Ljava/lang/String;)Lcom/here/sdk/mapview/MapLayerPriorityBuilder;", "")]
		public unsafe global::Com.Here.Sdk.Mapview.MapLayerPriorityBuilder? RenderedAfterLayer (string? p0)
		{
			// Makes a Java string local reference from the .NET string; it has to stay valid
			// through the call, and the finally block deletes it whether the call returns or
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The result is whatever builder the Java method returns, wrapped through
				// GetObject, which is what lets these calls be chained.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("renderedAfterLayer.(Ljava/lang/String;)Lcom/here/sdk/mapview/MapLayerPriorityBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapLayerPriorityBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerPriorityBuilder']/method[@name='renderedAfterLayer' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("renderedAfterLayer", "(Ljava/lang/String;Ljava/lang/String;)Lcom/here/sdk/mapview/MapLayerPriorityBuilder;", "")]
		public unsafe global::Com.Here.Sdk.Mapview.MapLayerPriorityBuilder? RenderedAfterLayer (string? p0, string? p1)
		{
			// Two Java strings, passed in the order of the descriptor's two String parameters;
			// both are deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("renderedAfterLayer.(Ljava/lang/String;Ljava/lang/String;)Lcom/here/sdk/mapview/MapLayerPriorityBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapLayerPriorityBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerPriorityBuilder']/method[@name='renderedBeforeLayer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("renderedBeforeLayer", "(Ljava/lang/String;)Lcom/here/sdk/mapview/MapLayerPriorityBuilder;", "")]
		public unsafe global::Com.Here.Sdk.Mapview.MapLayerPriorityBuilder? RenderedBeforeLayer (string? p0)
		{
			// Same argument handling as the one-string RenderedAfterLayer; only the key differs.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A mistyped key fails when the method is looked up at runtime, not at compile
				// time.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("renderedBeforeLayer.(Ljava/lang/String;)Lcom/here/sdk/mapview/MapLayerPriorityBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapLayerPriorityBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerPriorityBuilder']/method[@name='renderedBeforeLayer' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("renderedBeforeLayer", "(Ljava/lang/String;Ljava/lang/String;)Lcom/here/sdk/mapview/MapLayerPriorityBuilder;", "")]
		public unsafe global::Com.Here.Sdk.Mapview.MapLayerPriorityBuilder? RenderedBeforeLayer (string? p0, string? p1)
		{
			// Same pattern as the two-string RenderedAfterLayer, with the strings in descriptor
			// order.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("renderedBeforeLayer.(Ljava/lang/String;Ljava/lang/String;)Lcom/here/sdk/mapview/MapLayerPriorityBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapLayerPriorityBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerPriorityBuilder']/method[@name='renderedFirst' and count(parameter)=0]"
		[Register ("renderedFirst", "()Lcom/here/sdk/mapview/MapLayerPriorityBuilder;", "")]
		public unsafe global::Com.Here.Sdk.Mapview.MapLayerPriorityBuilder? RenderedFirst ()
		{
			// No parameters, so null is passed in place of an argument array.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("renderedFirst.()Lcom/here/sdk/mapview/MapLayerPriorityBuilder;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapLayerPriorityBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerPriorityBuilder']/method[@name='renderedLast' and count(parameter)=0]"
		[Register ("renderedLast", "()Lcom/here/sdk/mapview/MapLayerPriorityBuilder;", "")]
		public unsafe global::Com.Here.Sdk.Mapview.MapLayerPriorityBuilder? RenderedLast ()
		{
			// Same shape as RenderedFirst; only the Java method named by the key differs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("renderedLast.()Lcom/here/sdk/mapview/MapLayerPriorityBuilder;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapLayerPriorityBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerPriorityBuilder']/method[@name='withCategory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withCategory", "(Ljava/lang/String;)Lcom/here/sdk/mapview/MapLayerPriorityBuilder;", "")]
		public unsafe global::Com.Here.Sdk.Mapview.MapLayerPriorityBuilder? WithCategory (string? p0)
		{
			// The category string lives only for this call and is deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Like the other chain methods, returns the Java builder wrapped through
				// GetObject.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("withCategory.(Ljava/lang/String;)Lcom/here/sdk/mapview/MapLayerPriorityBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapLayerPriorityBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
