/*
 * Makes the Java emission-standard enum usable from C# over JNI, with no constant values kept on
 * the managed side. One static peer-member table, keyed by the Java class name, serves every
 * member. The static properties read the Java enum's static fields, Value reads and writes an int
 * field on a constant, and ValueOf and Values call the enum's static methods. Each call returns a
 * local reference, which the managed wrapper then takes over.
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
	/// <para>The emission standard categorizes vehicles based on the emission criteria that they can fulfill. Newer standards require lower emission of each pollutant.</para>
	/// </summary>
	/// <java-name>
	/// com/here/sdk/transport/EmissionStandard
	/// </java-name>
	[global::Android.Runtime.Register ("com/here/sdk/transport/EmissionStandard", DoNotGenerateAcw=true)]
	public sealed class EmissionStandard : global::Java.Lang.Enum {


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
		/// The runtime uses this constructor to wrap an existing Java object, and transfer says
		/// whether the wrapper takes over the reference. Because it is internal, callers cannot
		/// create new constants and can only obtain them from the Java side.
		/// </summary>
		internal EmissionStandard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Type initialization builds this table before any static member runs, so the properties
		/// can use it even though it is declared here. The class name must match the Java class
		/// exactly, or every lookup fails at runtime.
		/// </summary>
		static readonly new JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/transport/EmissionStandard", typeof (EmissionStandard));
		/// <summary>
		/// Each read looks up the static field EURO2 by its name plus its JNI type descriptor, then
		/// wraps the result. Nothing is cached, so store the value in a local if it is used
		/// repeatedly.
		/// </summary>
		[Register("EURO2")]
		public static EmissionStandard Euro2 => global::Java.Lang.Object.GetObject<EmissionStandard> (_members.StaticFields.GetObjectValue ("EURO2.Lcom/here/sdk/transport/EmissionStandard;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("EURO3")]
		public static EmissionStandard Euro3 => global::Java.Lang.Object.GetObject<EmissionStandard> (_members.StaticFields.GetObjectValue ("EURO3.Lcom/here/sdk/transport/EmissionStandard;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("EURO4")]
		public static EmissionStandard Euro4 => global::Java.Lang.Object.GetObject<EmissionStandard> (_members.StaticFields.GetObjectValue ("EURO4.Lcom/here/sdk/transport/EmissionStandard;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("EURO5")]
		public static EmissionStandard Euro5 => global::Java.Lang.Object.GetObject<EmissionStandard> (_members.StaticFields.GetObjectValue ("EURO5.Lcom/here/sdk/transport/EmissionStandard;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register("EURO6")]
		public static EmissionStandard Euro6 => global::Java.Lang.Object.GetObject<EmissionStandard> (_members.StaticFields.GetObjectValue ("EURO6.Lcom/here/sdk/transport/EmissionStandard;").Handle, JniHandleOwnership.TransferLocalRef)!;

		/// <summary>
		/// The value comes from the Java object's int field named value on every access, not from
		/// the enum ordinal. A Java enum constant is one shared instance, so the setter changes
		/// what every holder of that constant sees.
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
		/// For example, ValueOf("EURO4") builds a Java string, passes it as the single JNI argument
		/// and returns the wrapped EURO4 constant. The name must match the Java constant, not the
		/// C# property Euro4.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/transport/EmissionStandard;", "")]
		public static unsafe EmissionStandard ValueOf (string? name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/transport/EmissionStandard;", __args);
				EmissionStandard __result = global::Java.Lang.Object.GetObject<EmissionStandard> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				return __result;
			} finally {
				// This runs even if the Java call throws, so the temporary string's local
				// reference is always released.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}


		/// <summary>
		/// Converts the returned Java array into managed wrappers, in the order the Java enum
		/// declares them, which need not match the property order here.
		/// </summary>
		[Register ("values", "()[Lcom/here/sdk/transport/EmissionStandard;", "")]
		public static unsafe EmissionStandard[]? Values ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/transport/EmissionStandard;", null);
				return (EmissionStandard[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (EmissionStandard));
			} finally {
			}
		}
	}
}
