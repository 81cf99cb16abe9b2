/*
 * Wraps a Java enum through JNI and exposes it as a managed Java.Lang.Enum subclass. The Value
 * property reads and writes the Java instance field "value" on every access instead of caching it.
 * The static property fetches one Java enum constant and wraps it, and ValueOf and Values call the
 * enum's static Java methods. All of these lookups go through the shared _members table, keyed by
 * "name.signature" strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapContentCategory", DoNotGenerateAcw=true)]
	public sealed class MapContentCategory : global::Java.Lang.Enum {

		/// <summary>
		/// Maps the Java int field "value"; the "value.I" key names the field and its JNI type, so
		/// both accessors must use the same key.
		/// </summary>
		[global::Android.Runtime.Register ("value")]
		public int Value {
			// Reads the field from the Java object on every get, so a change made on the Java side
			// shows up here immediately.
			get {
				const string __id = "value.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}

			// Writes the int straight into the Java object's field; since a Java enum constant is
			// a single shared instance, the change is seen by every holder of that constant.
			set {
				const string __id = "value.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapContentCategory']/field[@name='VEHICLE_RESTRICTION_ICONS']"
		[Register ("VEHICLE_RESTRICTION_ICONS")]
		public static global::Com.Here.Sdk.Mapview.MapContentCategory VehicleRestrictionIcons {
			// Reads the static Java field on each access and wraps the returned local reference;
			// the wrapper takes ownership through TransferLocalRef.
			get {
				const string __id = "VEHICLE_RESTRICTION_ICONS.Lcom/here/sdk/mapview/MapContentCategory;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapContentCategory> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal  static IntPtr class_ref {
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
		/// Wraps an existing Java reference; instances come from the runtime rather than from
		/// callers.
		/// </summary>
		internal MapContentCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once from the JNI class name; every field and method key in this class is resolved
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapContentCategory", typeof (MapContentCategory));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapContentCategory']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/mapview/MapContentCategory;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapContentCategory ValueOf (string name)
		{
			// Creates a Java string local reference from the managed name; the finally deletes it
			// whether or not valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's Enum.valueOf throws for a name that matches no constant, and that failure
				// reaches the caller as an exception from this call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/mapview/MapContentCategory;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapContentCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapContentCategory']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/here/sdk/mapview/MapContentCategory;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapContentCategory[] Values ()
		{
			try {
				// The method takes no parameters, so null is passed in place of an argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/mapview/MapContentCategory;", null);
				// Converts the returned Java array into a managed MapContentCategory array and
				// releases the local array reference through TransferLocalRef.
				return (MapContentCategory[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (MapContentCategory));
			} finally {
			}
		}

	}
}
