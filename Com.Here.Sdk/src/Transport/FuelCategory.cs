/*
 * Exposes the Java fuel-category enum to C# over JNI. A single static peer-member table, created
 * from the Java class name, serves all of its members. Six properties each fetch one Java static
 * field, Value goes through an instance int field, and ValueOf and Values forward to the enum's
 * static methods. The Threshold members give the runtime the Java class handle and managed type
 * that this binding maps.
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
	/// <para>Fuel type category. </para>
	/// </summary>
	/// <java-name>
	/// com/here/sdk/transport/FuelCategory
	/// </java-name>
	[global::Android.Runtime.Register ("com/here/sdk/transport/FuelCategory", DoNotGenerateAcw=true)]
	public sealed class FuelCategory : global::Java.Lang.Enum {


		/// <summary>
		/// This is the same JNI class handle that ThresholdClass returns, exposed internally for
		/// code that needs the Java class itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Paired with ThresholdClass, this tells the runtime that this managed type corresponds to
		/// the Java class in _members.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal FuelCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Static initialization sets this before any property or method runs. Every lookup depends
		/// on its Java class name being exact.
		/// </summary>
		static readonly new JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/transport/FuelCategory", typeof (FuelCategory));
		/// <summary>
		/// A new JNI field read and a new wrapper happen on every access, so reuse the result
		/// instead of reading it in a loop.
		/// </summary>
		[Register("BIODIESEL")]
		public static FuelCategory Biodiesel => global::Java.Lang.Object.GetObject<FuelCategory> (_members.StaticFields.GetObjectValue ("BIODIESEL.Lcom/here/sdk/transport/FuelCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("DIESEL")]
		public static FuelCategory Diesel => global::Java.Lang.Object.GetObject<FuelCategory> (_members.StaticFields.GetObjectValue ("DIESEL.Lcom/here/sdk/transport/FuelCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("ETHANOL")]
		public static FuelCategory Ethanol => global::Java.Lang.Object.GetObject<FuelCategory> (_members.StaticFields.GetObjectValue ("ETHANOL.Lcom/here/sdk/transport/FuelCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("GASOLINE")]
		public static FuelCategory Gasoline => global::Java.Lang.Object.GetObject<FuelCategory> (_members.StaticFields.GetObjectValue ("GASOLINE.Lcom/here/sdk/transport/FuelCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("HYDROGEN")]
		public static FuelCategory Hydrogen => global::Java.Lang.Object.GetObject<FuelCategory> (_members.StaticFields.GetObjectValue ("HYDROGEN.Lcom/here/sdk/transport/FuelCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;

		/// <summary>
		/// The C# name NaturalGas maps to the Java constant NATURAL_GAS. Both the Register name and
		/// the field string must carry the underscore form, or the lookup fails at runtime.
		/// </summary>
		[Register("NATURAL_GAS")]
		public static FuelCategory NaturalGas => global::Java.Lang.Object.GetObject<FuelCategory> (_members.StaticFields.GetObjectValue ("NATURAL_GAS.Lcom/here/sdk/transport/FuelCategory;").Handle, JniHandleOwnership.TransferLocalRef)!;

		/// <summary>
		/// This field is separate from the ordinal and is read from the Java object each time.
		/// Setting it changes the shared constant for every holder.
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
		/// The name must use the Java spelling, for example ValueOf("NATURAL_GAS"). The single
		/// argument is placed in a one-slot stack buffer that is freed when the method returns.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/transport/FuelCategory;", "")]
		public static unsafe FuelCategory ValueOf (string? name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/transport/FuelCategory;", __args);
				FuelCategory __result = global::Java.Lang.Object.GetObject<FuelCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				return __result;
			} finally {
				// Deleting the string here keeps the JNI local reference table from filling up
				// when ValueOf is called repeatedly.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}


		/// <summary>
		/// The array order is whatever the Java enum declares, and the wrapper array takes over the
		/// returned local reference.
		/// </summary>
		[Register ("values", "()[Lcom/here/sdk/transport/FuelCategory;", "")]
		public static unsafe FuelCategory[]? Values ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/transport/FuelCategory;", null);
				return (FuelCategory[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (FuelCategory));
			} finally {
			}
		}
	}
}
