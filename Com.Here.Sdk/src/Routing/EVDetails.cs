/*
 * Wraps a Java routing object that holds one double field, which is read and written through JNI
 * on every access with no managed copy. The constructor creates the Java object with that value as
 * its single argument.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Here.Sdk.Routing {
	[Register ("com/here/sdk/routing/EVDetails", DoNotGenerateAcw=true)]
	public sealed class EVDetails : Java.Lang.Object {
		[Register ("consumptionInKilowattHour")]
		public double ConsumptionInKilowattHour {
			get {
				// Returns the Java field's current value; "D" is the JNI signature for double.
				double __ret = _members.InstanceFields.GetDoubleValue ("consumptionInKilowattHour.D", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("consumptionInKilowattHour.D", this, value);
				} finally {
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		internal EVDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by all instances, this resolves the Java class and its field and constructor by
		/// JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/EVDetails", typeof (EVDetails));
		[Register (".ctor", "(D)V", "")]
		public unsafe EVDetails (double consumptionInKilowattHour) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot holds the single double argument; the count and type have to
				// match the "(D)V" signature passed to both creation calls.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (consumptionInKilowattHour);
				var __o = _members.InstanceMethods.StartCreateInstance ("(D)V", GetType (), __args);
				// The wrapper takes ownership of the new object's local reference before
				// construction is completed.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(D)V", this, __args);
			} finally {
			}
		}

	}
}
