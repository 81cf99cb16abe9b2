/*
 * Makes the Java fuel-type enum available in C# over JNI. All members route through one static
 * peer-member table bound to the Java class name. Thirty static properties each read one Java
 * static field on demand, Value reads and writes an int field on a constant, and ValueOf and
 * Values call the enum's static methods. Each result comes back as a local reference that the
 * managed wrapper takes over, and nothing is cached on the managed side.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Here.Sdk.Transport;
using Java.Interop;

namespace Com.Here.Sdk.Transport {
	/// <summary>
	/// <para>Fuel types. </para>
	/// </summary>
	/// <java-name>
	/// com/here/sdk/transport/FuelType
	/// </java-name>
	[global::Android.Runtime.Register ("com/here/sdk/transport/FuelType", DoNotGenerateAcw=true)]
	public sealed class FuelType : global::Java.Lang.Enum {


		/// <summary>
		/// This handle is the one ThresholdClass returns, taken from _members, and is kept internal
		/// for binding code that needs the Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this names the Java class and managed type the runtime
		/// associates with this wrapper.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping only happens through this internal constructor, so every FuelType instance
		/// refers to a constant that exists in Java.
		/// </summary>
		internal FuelType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Static initialization creates this table before any member runs. A wrong class name
		/// would make every property below fail at runtime.
		/// </summary>
		static readonly new JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/transport/FuelType", typeof (FuelType));
		/// <summary>
		/// The C# property BioDiesel maps to the Java constant BIO_DIESEL. The string passed to
		/// GetObjectValue is that name followed by the JNI type descriptor of the enum class.
		/// </summary>
		[Register("BIO_DIESEL")]
		public static FuelType BioDiesel => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("BIO_DIESEL.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("CNG")]
		public static FuelType Cng => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("CNG.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("DIESEL")]
		public static FuelType Diesel => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("DIESEL.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		/// <summary>
		/// The WithAdditives constants are their own Java fields, separate from their base fuel, so
		/// DieselWithAdditives and Diesel are different constants.
		/// </summary>
		[Register("DIESEL_WITH_ADDITIVES")]
		public static FuelType DieselWithAdditives => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("DIESEL_WITH_ADDITIVES.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("E10")]
		public static FuelType E10 => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("E10.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("E20")]
		public static FuelType E20 => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("E20.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("E85")]
		public static FuelType E85 => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("E85.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("ETHANOL")]
		public static FuelType Ethanol => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("ETHANOL.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("ETHANOL_WITH_ADDITIVES")]
		public static FuelType EthanolWithAdditives => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("ETHANOL_WITH_ADDITIVES.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		/// <summary>
		/// Underscored Java names such as GASOHOL_91 become PascalCase in C#, such as Gasohol91.
		/// The Register attribute keeps the Java spelling for lookups.
		/// </summary>
		[Register("GASOHOL_91")]
		public static FuelType Gasohol91 => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("GASOHOL_91.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("GASOHOL_95")]
		public static FuelType Gasohol95 => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("GASOHOL_95.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("GASOLINE")]
		public static FuelType Gasoline => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("GASOLINE.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("HVO")]
		public static FuelType Hvo => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("HVO.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("HYDROGEN")]
		public static FuelType Hydrogen => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("HYDROGEN.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("LNG")]
		public static FuelType Lng => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("LNG.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("LPG")]
		public static FuelType Lpg => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("LPG.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("MIDGRADE")]
		public static FuelType Midgrade => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("MIDGRADE.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		/// <summary>
		/// Sorted by Java name as text, OCTANE_100 comes before OCTANE_87. That order has no
		/// meaning, and Values() follows the Java declaration instead.
		/// </summary>
		[Register("OCTANE_100")]
		public static FuelType Octane100 => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("OCTANE_100.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("OCTANE_87")]
		public static FuelType Octane87 => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("OCTANE_87.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("OCTANE_89")]
		public static FuelType Octane89 => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("OCTANE_89.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("OCTANE_90")]
		public static FuelType Octane90 => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("OCTANE_90.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("OCTANE_91")]
		public static FuelType Octane91 => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("OCTANE_91.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("OCTANE_92")]
		public static FuelType Octane92 => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("OCTANE_92.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("OCTANE_93")]
		public static FuelType Octane93 => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("OCTANE_93.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("OCTANE_95")]
		public static FuelType Octane95 => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("OCTANE_95.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("OCTANE_98")]
		public static FuelType Octane98 => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("OCTANE_98.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		/// <summary>
		/// Like every property here, this does a JNI field read and wraps the result on each
		/// access, so hold it in a local when it is compared often.
		/// </summary>
		[Register("PREMIUM")]
		public static FuelType Premium => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("PREMIUM.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("PREMIUM_WITH_ADDITIVES")]
		public static FuelType PremiumWithAdditives => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("PREMIUM_WITH_ADDITIVES.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("REGULAR")]
		public static FuelType Regular => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("REGULAR.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("REGULAR_WITH_ADDITIVES")]
		public static FuelType RegularWithAdditives => global::Java.Lang.Object.GetObject<FuelType> (_members.StaticFields.GetObjectValue ("REGULAR_WITH_ADDITIVES.Lcom/here/sdk/transport/FuelType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		/// <summary>
		/// This reads the Java object's own int field value on each access, not the enum ordinal.
		/// The constant is a single shared Java instance, so the setter changes it for all code
		/// that holds that constant.
		/// </summary>
		[Register ("value")]
		public int Value {
			get {
				var __v = _members.InstanceFields.GetInt32Value ("value.I", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("value.I", this, value);
				} finally {
				}
			}
		}


		/// <summary>
		/// For example, ValueOf("OCTANE_95") creates a Java string, passes it in a one-slot stack
		/// argument buffer, calls the Java valueOf, and wraps the returned constant. The Java
		/// spelling is required, so "Octane95" is not accepted.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/transport/FuelType;", "")]
		public static unsafe FuelType ValueOf (string? name)
		{
			// This creates a new JNI local reference, and the finally block below must release it.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/transport/FuelType;", __args);
				FuelType __result = global::Java.Lang.Object.GetObject<FuelType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				return __result;
			} finally {
				// This runs on success and on failure alike, so repeated lookups do not pile up
				// local references.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}


		/// <summary>
		/// The returned array is built fresh from the Java enum on each call, in Java declaration
		/// order. Its length is set by the Java class.
		/// </summary>
		[Register ("values", "()[Lcom/here/sdk/transport/FuelType;", "")]
		public static unsafe FuelType[]? Values ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/transport/FuelType;", null);
				return (FuelType[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (FuelType));
			} finally {
			}
		}
	}
}
