/*
 * Exposes the Java fuel-additive enum to C# over JNI through a single static peer-member table.
 * That table resolves the one named constant, the int field value, and the static valueOf and
 * values methods. Every access calls into the Java runtime rather than reading managed state.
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
	/// <para> The additively valid for the diesel fuel. </para>
	/// </summary>
	/// <java-name>
	/// com/here/sdk/transport/FuelAdditiveType
	/// </java-name>
	[global::Android.Runtime.Register ("com/here/sdk/transport/FuelAdditiveType", DoNotGenerateAcw=true)]
	public sealed class FuelAdditiveType : global::Java.Lang.Enum {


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

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when wrapping a Java reference, for example inside GetObject.
		/// Being internal, it stops callers from making constants that do not exist on the Java
		/// side.
		/// </summary>
		internal FuelAdditiveType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static readonly new JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/transport/FuelAdditiveType", typeof (FuelAdditiveType));
		/// <summary>
		/// Reads the Java static field AUS32 and wraps it, with a fresh JNI lookup on every access.
		/// The registered name and the field descriptor must both match the Java constant.
		/// </summary>
		[Register("AUS32")]
		public static FuelAdditiveType Aus32 => global::Java.Lang.Object.GetObject<FuelAdditiveType> (_members.StaticFields.GetObjectValue ("AUS32.Lcom/here/sdk/transport/FuelAdditiveType;").Handle, JniHandleOwnership.TransferLocalRef)!;

		/// <summary>
		/// Reads or writes the int field value on the shared Java constant, so a write is visible
		/// to all code holding AUS32.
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
		/// Looks up a constant by its Java name, so "AUS32" works but "Aus32" does not. The
		/// temporary Java string is deleted in the finally block whether or not the call succeeds.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/transport/FuelAdditiveType;", "")]
		public static unsafe FuelAdditiveType ValueOf (string? name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/transport/FuelAdditiveType;", __args);
				FuelAdditiveType __result = global::Java.Lang.Object.GetObject<FuelAdditiveType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}


		/// <summary>
		/// Returns the Java enum's own array of constants, converted to wrappers. Its length comes
		/// from the Java class, not from the single property declared here.
		/// </summary>
		[Register ("values", "()[Lcom/here/sdk/transport/FuelAdditiveType;", "")]
		public static unsafe FuelAdditiveType[]? Values ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/transport/FuelAdditiveType;", null);
				return (FuelAdditiveType[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (FuelAdditiveType));
			} finally {
			}
		}
	}
}
