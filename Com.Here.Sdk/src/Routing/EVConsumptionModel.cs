/*
 * Wraps a Java routing object so managed code can read and write its fields. The wrapper keeps no
 * managed copy: each property accessor goes through JNI to the Java instance field, which is
 * looked up by field name plus JNI type signature. Three double fields map directly, and two
 * java.util.Map fields are exposed as IDictionary. A static peer-members object, shared by all
 * instances, resolves the Java class and its fields.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Here.Sdk.Routing {
	[Register ("com/here/sdk/routing/EVConsumptionModel", DoNotGenerateAcw=true)]
	public sealed class EVConsumptionModel : Java.Lang.Object {
		[Register ("ascentConsumptionInWattHoursPerMeter")]
		public double AscentConsumptionInWattHoursPerMeter {
			get {
				// The ".D" suffix is the JNI signature for double, and it has to match the Java
				// field's type for the lookup to succeed.
				double __ret = _members.InstanceFields.GetDoubleValue ("ascentConsumptionInWattHoursPerMeter.D", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("ascentConsumptionInWattHoursPerMeter.D", this, value);
				} finally {
				}
			}
		}

		[Register ("auxiliaryConsumptionInWattHoursPerSecond")]
		public double AuxiliaryConsumptionInWattHoursPerSecond {
			get {
				double __ret = _members.InstanceFields.GetDoubleValue ("auxiliaryConsumptionInWattHoursPerSecond.D", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("auxiliaryConsumptionInWattHoursPerSecond.D", this, value);
				} finally {
				}
			}
		}

		[Register ("descentRecoveryInWattHoursPerMeter")]
		public double DescentRecoveryInWattHoursPerMeter {
			get {
				double __ret = _members.InstanceFields.GetDoubleValue ("descentRecoveryInWattHoursPerMeter.D", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("descentRecoveryInWattHoursPerMeter.D", this, value);
				} finally {
				}
			}
		}

		[Register ("freeFlowSpeedTable")]
		public IDictionary FreeFlowSpeedTable {
			get {
				// Each read gets a fresh local reference, and TransferLocalRef hands it to a new
				// dictionary wrapper, so repeated reads return separate wrappers.
				return Android.Runtime.JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("freeFlowSpeedTable.Ljava/util/Map;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference exists only for the SetValue call, and the finally block
				// deletes it even when SetValue throws.
				var __v = Android.Runtime.JavaDictionary.ToLocalJniHandle (value); 
				try {
					_members.InstanceFields.SetValue ("freeFlowSpeedTable.Ljava/util/Map;", this, new JniObjectReference (__v));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[Register ("trafficSpeedTable")]
		public IDictionary TrafficSpeedTable {
			get {
				return Android.Runtime.JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("trafficSpeedTable.Ljava/util/Map;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = Android.Runtime.JavaDictionary.ToLocalJniHandle (value); 
				try {
					_members.InstanceFields.SetValue ("trafficSpeedTable.Ljava/util/Map;", this, new JniObjectReference (__v));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (__v);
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

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of the
		/// given reference.
		/// </summary>
		internal EVConsumptionModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/EVConsumptionModel", typeof (EVConsumptionModel));
		[Register (".ctor", "()V", "")]
		public unsafe EVConsumptionModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no Java object, so a handle already set at this point
			// means one is attached and no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance makes the Java object for the no-argument "()V" constructor,
				// SetHandle binds this wrapper to it, and FinishCreateInstance completes
				// construction with the same signature.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
