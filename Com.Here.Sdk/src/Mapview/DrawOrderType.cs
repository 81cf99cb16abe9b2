/*
 * Exposes the Java DrawOrderType enum to managed code, with each instance wrapping a reference to
 * one Java enum constant. Every member goes through the static _members table, which resolves
 * fields and methods by JNI name and signature strings against the Java class named in its
 * constructor. The static properties return the Java constants, Value reads and writes the
 * constant's int field, and ValueOf and Values call the enum's static lookup methods. Nothing is
 * cached on the managed side apart from the wrapped reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='DrawOrderType']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/DrawOrderType", DoNotGenerateAcw=true)]
	public sealed partial class DrawOrderType : Java.Lang.Enum {
		/// <summary>
		/// JNI handle of the Java class, taken from _members; it hides the base member of the same
		/// name so lookups made through this type resolve against DrawOrderType.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// binds; both come from _members, so they always agree with the JNI class string held
		/// there.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Trimmed in NativeAOT", Scope="member", Target="System.Type com.here.sdk.mapview.DrawOrderType.ThresholdType")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected  override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Trimmed in NativeAOT", Scope="member", Target="System.Type com.here.sdk.mapview.DrawOrderType.ThresholdType")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='DrawOrderType']/field[@name='MAP_SCENE_ADDITION_ORDER_DEPENDENT']"
		[Register ("MAP_SCENE_ADDITION_ORDER_DEPENDENT")]
		public static global::Com.Here.Sdk.Mapview.DrawOrderType MapSceneAdditionOrderDependent {
			get {
				// Each read fetches the static field again over JNI. The text after the dot is the
				// field's JNI type, and TransferLocalRef makes the returned wrapper take over and
				// release the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.DrawOrderType> (_members.StaticFields.GetObjectValue ("MAP_SCENE_ADDITION_ORDER_DEPENDENT.Lcom/here/sdk/mapview/DrawOrderType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='DrawOrderType']/field[@name='MAP_SCENE_ADDITION_ORDER_INDEPENDENT']"
		[Register ("MAP_SCENE_ADDITION_ORDER_INDEPENDENT")]
		public static global::Com.Here.Sdk.Mapview.DrawOrderType MapSceneAdditionOrderIndependent {
			get {
				// Same lookup as above for the other constant; the name before the dot must match
				// the Java field exactly, or the lookup fails at runtime.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.DrawOrderType> (_members.StaticFields.GetObjectValue ("MAP_SCENE_ADDITION_ORDER_INDEPENDENT.Lcom/here/sdk/mapview/DrawOrderType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='DrawOrderType']/field[@name='value']"
		[Register ("value")]
		public int Value {
			get {
				int __ret = _members.InstanceFields.GetInt32Value ("value.I", this);
				return __ret;
			}
			set {
				try {
					// Writes straight into the Java enum constant's field, so all Java and managed
					// code holding that constant sees the change.
					_members.InstanceFields.SetValue ("value.I", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base whether this wrapper takes
		/// ownership of it.
		/// </summary>
		internal DrawOrderType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table serves the whole type, and the JNI class name must match the Java class, since
		/// every field and method lookup is resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/DrawOrderType", typeof (DrawOrderType));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='DrawOrderType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/mapview/DrawOrderType;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.DrawOrderType ValueOf (string? name)
		{
			// The Java string is a local reference created here, so the finally block deletes it
			// even if valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// For a name with no matching constant, Java's Enum.valueOf throws
				// IllegalArgumentException, and that error surfaces here.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/mapview/DrawOrderType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.DrawOrderType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='DrawOrderType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/here/sdk/mapview/DrawOrderType;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.DrawOrderType[] Values ()
		{
			try {
				// values() returns a fresh Java array on each call; GetArray builds a new managed
				// array of wrappers and, because of TransferLocalRef, releases the Java array's
				// local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/mapview/DrawOrderType;", null);
				return (global::Com.Here.Sdk.Mapview.DrawOrderType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Mapview.DrawOrderType));
			} finally {
			}
		}

	}
}
