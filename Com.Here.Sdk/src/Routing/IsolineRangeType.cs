/*
 * Exposes the Java enum IsolineRangeType to managed code through JNI. Each static property reads
 * the matching static field of the Java class and wraps the returned reference in a managed peer.
 * ValueOf and Values call the enum's static methods. Every lookup goes through the shared _members
 * table, which is keyed by the JNI class name, so that name must match the Java class for any
 * field or method to resolve.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Routing {
	[global::Android.Runtime.Register ("com/here/sdk/routing/IsolineRangeType", DoNotGenerateAcw=true)]
	public sealed class IsolineRangeType : global::Java.Lang.Enum {
		[global::Android.Runtime.Register ("CONSUMPTION_IN_WATT_HOURS")]
		public static global::Com.Here.Sdk.Routing.IsolineRangeType ConsumptionInWattHours {
			get {
				// The lookup key is the Java field name, a dot, then its JNI type signature;
				// TransferLocalRef lets GetObject take over the local reference and release it
				// once the managed peer exists.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IsolineRangeType> (_members.StaticFields.GetObjectValue ("CONSUMPTION_IN_WATT_HOURS.Lcom/here/sdk/routing/IsolineRangeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DISTANCE_IN_METERS")]
		public static global::Com.Here.Sdk.Routing.IsolineRangeType DistanceInMeters {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IsolineRangeType> (_members.StaticFields.GetObjectValue ("DISTANCE_IN_METERS.Lcom/here/sdk/routing/IsolineRangeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TIME_IN_SECONDS")]
		public static global::Com.Here.Sdk.Routing.IsolineRangeType TimeInSeconds {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IsolineRangeType> (_members.StaticFields.GetObjectValue ("TIME_IN_SECONDS.Lcom/here/sdk/routing/IsolineRangeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("value")]
		public int Value {
			get {
				int __ret = _members.InstanceFields.GetInt32Value ("value.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("value.I", this, value);
				} finally {
				}
			}
		}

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
		/// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
		/// takes over the given reference.
		/// </summary>
		internal IsolineRangeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/IsolineRangeType;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.IsolineRangeType ValueOf (string name)
		{
			// The Java string is a local reference created here and freed in finally whether or
			// not the call throws; Java's Enum.valueOf throws for a name that matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/IsolineRangeType;", __args);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.IsolineRangeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/routing/IsolineRangeType;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.IsolineRangeType[] Values ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/routing/IsolineRangeType;", null);
				// GetArray turns the Java array result into a managed array of IsolineRangeType
				// peers, and TransferLocalRef lets it release the array reference.
				return (global::Com.Here.Sdk.Routing.IsolineRangeType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.IsolineRangeType));
			} finally {
			}
		}

		/// <summary>
		/// Shared JNI member cache for this class; every property and method above resolves its
		/// Java field or method here by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/IsolineRangeType", typeof (IsolineRangeType));
	}
}
