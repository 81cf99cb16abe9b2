/*
 * Exposes a Java enum with three constants to C# through JNI. Static properties fetch each
 * constant, Value reads or writes the int on a constant, and ValueOf and Values call the Java
 * enum's static methods. Every access goes through the one static _members table, which caches the
 * Java class and the IDs for the "name.descriptor" keys, so no enum state lives on the managed
 * side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core.Engine {
	// Metadata.xml XPath class reference: path="/package/class[@jni-signature='Lcom/here/sdk/core/engine/PassThroughFeature;']"
	[global::Android.Runtime.Register ("com/here/sdk/core/engine/PassThroughFeature", DoNotGenerateAcw=true)]
	public sealed class PassThroughFeature : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/package/class[@jni-signature='Lcom/here/sdk/core/engine/PassThroughFeature;']/field[@name='TRAFFIC_DATA']"
		[Register ("TRAFFIC_DATA")]
		public static global::Com.Here.Sdk.Core.Engine.PassThroughFeature TrafficData {
			get {
				// The local reference from GetObjectValue is handed to GetObject with
				// TransferLocalRef, so it is released there rather than in the empty finally.
				const string __id = "TRAFFIC_DATA.Lcom/here/sdk/core/engine/PassThroughFeature;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.PassThroughFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@jni-signature='Lcom/here/sdk/core/engine/PassThroughFeature;']/field[@name='TRAFFIC_TILES_FLOW']"
		[Register ("TRAFFIC_TILES_FLOW")]
		public static global::Com.Here.Sdk.Core.Engine.PassThroughFeature TrafficTilesFlow {
			get {
				// Same static-field read, for the TRAFFIC_TILES_FLOW constant.
				const string __id = "TRAFFIC_TILES_FLOW.Lcom/here/sdk/core/engine/PassThroughFeature;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.PassThroughFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@jni-signature='Lcom/here/sdk/core/engine/PassThroughFeature;']/field[@name='TRAFFIC_TILES_INCIDENTS']"
		[Register ("TRAFFIC_TILES_INCIDENTS")]
		public static global::Com.Here.Sdk.Core.Engine.PassThroughFeature TrafficTilesIncidents {
			get {
				const string __id = "TRAFFIC_TILES_INCIDENTS.Lcom/here/sdk/core/engine/PassThroughFeature;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.PassThroughFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/package/class[@jni-signature='Lcom/here/sdk/core/engine/PassThroughFeature;']/field[@name='value']"
		[Register ("value")]
		public int Value {
			get {
				const string __id = "value.I";
				// Read as a JNI int ("I"), so there is no reference to release.
				int __rm = _members.InstanceFields.GetInt32Value (__id, this);
				return __rm;
			}
			set {
				const string __id = "value.I";
				try {
					// Java enum constants are single shared instances, so writing here changes the
					// number seen for this constant everywhere in the process.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@jni-signature='Lcom/here/sdk/core/engine/PassThroughFeature;']/method[@jni-signature='(Ljava/lang/String;)Lcom/here/sdk/core/engine/PassThroughFeature;']"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/core/engine/PassThroughFeature;", "")]
		public static unsafe global::Com.Here.Sdk.Core.Engine.PassThroughFeature ValueOf (string name)
		{
			// The Java string made from name is a local reference and is deleted in finally, even
			// if valueOf throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Only the exact Java constant name matches: "TRAFFIC_DATA" returns TrafficData,
				// while "TrafficData" throws IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/core/engine/PassThroughFeature;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.PassThroughFeature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@jni-signature='Lcom/here/sdk/core/engine/PassThroughFeature;']/method[@jni-signature='()[Lcom/here/sdk/core/engine/PassThroughFeature;']"
		[Register ("values", "()[Lcom/here/sdk/core/engine/PassThroughFeature;", "")]
		public static unsafe global::Com.Here.Sdk.Core.Engine.PassThroughFeature[] Values ()
		{
			try {
				// A null argument pointer matches the parameterless values(); Java returns a fresh
				// array in declaration order.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/core/engine/PassThroughFeature;", null);
				// GetArray builds a managed array of wrappers and takes ownership of the local
				// array reference.
				return (global::Com.Here.Sdk.Core.Engine.PassThroughFeature[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Core.Engine.PassThroughFeature));
			} finally {
			}
		}

		/// <summary>
		/// Resolved once per type; every member above looks up its field or method through this
		/// table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/PassThroughFeature", typeof (PassThroughFeature));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>The peer members associated with this type.</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Used for Java references that already exist, such as the constants returned above;
		/// transfer decides who owns the handle.
		/// </summary>
		internal PassThroughFeature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
