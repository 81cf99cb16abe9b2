/*
 * Peer for a Java object holding three primitive double fields: arrival charge, consumable power
 * and target charge, in the units their names give. Each property reads or writes its field
 * through JNI on every access, and nothing is cached on the managed side. Values pass through
 * unchanged, with no range or sign check here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
	[global::Android.Runtime.Register ("com/here/sdk/routing/ChargingActionDetails", DoNotGenerateAcw=true)]
	public sealed class ChargingActionDetails : global::Java.Lang.Object
	{

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/ChargingActionDetails", typeof (ChargingActionDetails));

		[global::Android.Runtime.Register ("arrivalChargeInKilowattHours")]
		public double ArrivalChargeInKilowattHours {
			get {
				// The ".D" suffix is the JNI descriptor for a primitive double. GetDoubleValue
				// therefore returns the value directly, and no JNI reference is created or freed.
				double __ret = _members.InstanceFields.GetDoubleValue ("arrivalChargeInKilowattHours.D", this);
				return __ret;
			}
			set {
				try {
					// A primitive write needs no local reference, so unlike the object setters
					// there is nothing to release in finally.
					_members.InstanceFields.SetValue ("arrivalChargeInKilowattHours.D", this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("consumablePowerInKilowatts")]
		public double ConsumablePowerInKilowatts {
			get {
				double __ret = _members.InstanceFields.GetDoubleValue ("consumablePowerInKilowatts.D", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("consumablePowerInKilowatts.D", this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("targetChargeInKilowattHours")]
		public double TargetChargeInKilowattHours {
			get {
				double __ret = _members.InstanceFields.GetDoubleValue ("targetChargeInKilowattHours.D", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("targetChargeInKilowattHours.D", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Gives other types in this assembly the same JNI class handle that ThresholdClass
		/// returns.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Wraps an existing Java reference, with transfer deciding its ownership.
		/// </summary>
		internal ChargingActionDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ChargingActionDetails ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already set, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// The new object's local reference is adopted by SetHandle before
				// FinishCreateInstance completes construction through the no-argument "()V"
				// constructor.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
