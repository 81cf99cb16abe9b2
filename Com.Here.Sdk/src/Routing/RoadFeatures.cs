/*
 * Wraps the Java enum com.here.sdk.routing.RoadFeatures for managed code. Each of the eight
 * constant properties reads the matching static field through _members and wraps the returned
 * local reference, so no constant is stored on the managed side. Value reads and writes the int
 * field named value on one constant. ValueOf and Values call the Java enum's static valueOf and
 * values methods and convert their results into managed wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {
	[global::Android.Runtime.Register ("com/here/sdk/routing/RoadFeatures", DoNotGenerateAcw=true)]
	public sealed partial class RoadFeatures : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoadFeatures']/field[@name='CAR_SHUTTLE_TRAIN']"
		[global::Android.Runtime.Register ("CAR_SHUTTLE_TRAIN")]
		public static global::Com.Here.Sdk.Routing.RoadFeatures CarShuttleTrain {
			// A static field needs no instance, so the key alone names it. The part before the dot
			// must match the Java constant name exactly, for example CAR_SHUTTLE_TRAIN.
			get {
				// TransferLocalRef lets GetObject take over and release the local reference from
				// the static field read.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoadFeatures> (_members.StaticFields.GetObjectValue ("CAR_SHUTTLE_TRAIN.Lcom/here/sdk/routing/RoadFeatures;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoadFeatures']/field[@name='CONTROLLED_ACCESS_HIGHWAY']"
		[global::Android.Runtime.Register ("CONTROLLED_ACCESS_HIGHWAY")]
		public static global::Com.Here.Sdk.Routing.RoadFeatures ControlledAccessHighway {
			get {
				// Every read of this property makes a new JNI field read, because nothing is
				// cached in the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoadFeatures> (_members.StaticFields.GetObjectValue ("CONTROLLED_ACCESS_HIGHWAY.Lcom/here/sdk/routing/RoadFeatures;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoadFeatures']/field[@name='DIRT_ROAD']"
		[global::Android.Runtime.Register ("DIRT_ROAD")]
		public static global::Com.Here.Sdk.Routing.RoadFeatures DirtRoad {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoadFeatures> (_members.StaticFields.GetObjectValue ("DIRT_ROAD.Lcom/here/sdk/routing/RoadFeatures;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoadFeatures']/field[@name='FERRY']"
		[global::Android.Runtime.Register ("FERRY")]
		public static global::Com.Here.Sdk.Routing.RoadFeatures Ferry {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoadFeatures> (_members.StaticFields.GetObjectValue ("FERRY.Lcom/here/sdk/routing/RoadFeatures;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoadFeatures']/field[@name='SEASONAL_CLOSURE']"
		[global::Android.Runtime.Register ("SEASONAL_CLOSURE")]
		public static global::Com.Here.Sdk.Routing.RoadFeatures SeasonalClosure {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoadFeatures> (_members.StaticFields.GetObjectValue ("SEASONAL_CLOSURE.Lcom/here/sdk/routing/RoadFeatures;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoadFeatures']/field[@name='TOLL_ROAD']"
		[global::Android.Runtime.Register ("TOLL_ROAD")]
		public static global::Com.Here.Sdk.Routing.RoadFeatures TollRoad {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoadFeatures> (_members.StaticFields.GetObjectValue ("TOLL_ROAD.Lcom/here/sdk/routing/RoadFeatures;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoadFeatures']/field[@name='TUNNEL']"
		[global::Android.Runtime.Register ("TUNNEL")]
		public static global::Com.Here.Sdk.Routing.RoadFeatures Tunnel {
			get {
				// The descriptor after the dot is the same for every constant, because each static
				// field holds a RoadFeatures.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoadFeatures> (_members.StaticFields.GetObjectValue ("TUNNEL.Lcom/here/sdk/routing/RoadFeatures;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoadFeatures']/field[@name='U_TURNS']"
		[global::Android.Runtime.Register ("U_TURNS")]
		public static global::Com.Here.Sdk.Routing.RoadFeatures UTurns {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoadFeatures> (_members.StaticFields.GetObjectValue ("U_TURNS.Lcom/here/sdk/routing/RoadFeatures;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoadFeatures']/field[@name='value']"
		[global::Android.Runtime.Register ("value")]
		public int Value {
			get {
				int __ret = _members.InstanceFields.GetInt32Value ("value.I", this);
				return __ret;
			}
			set {
				try {
					// Writes straight into the Java field of this constant. The managed side makes
					// no range check before storing the int.
					_members.InstanceFields.SetValue ("value.I", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Hides the inherited class_ref and returns this enum's JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Built once per type from the JNI class name and the managed type. Every constant, field,
		/// and method accessor here resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/RoadFeatures", typeof (RoadFeatures));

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
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// over the reference.
		/// </summary>
		internal RoadFeatures (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoadFeatures']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/RoadFeatures;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.RoadFeatures ValueOf (string name)
		{
			// NewString makes a local Java string reference from name. The finally block deletes
			// it after valueOf returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The match is on the exact constant name, so ValueOf("TUNNEL") gives the Tunnel
				// constant while "Tunnel" matches none. For an unmatched name, Java's valueOf
				// throws, and that exception comes out of this call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/RoadFeatures;", __args);
				// The returned local reference is handed to GetObject, which wraps and releases
				// it.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoadFeatures> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoadFeatures']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/routing/RoadFeatures;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.RoadFeatures[] Values ()
		{
			try {
				// values() takes no parameters, so null is passed as the argument buffer.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/routing/RoadFeatures;", null);
				// Java's values() returns a new array in declaration order on each call. GetArray
				// turns it into a managed RoadFeatures array and takes over the local array
				// reference.
				return (global::Com.Here.Sdk.Routing.RoadFeatures[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.RoadFeatures));
			} finally {
			}
		}

	}
}
