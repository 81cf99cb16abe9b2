/*
 * Peer for a Java object describing a charging connector: a primitive power value, two boxed
 * Double values for voltage and current, and supply and connector type objects. Each property
 * reads or writes its Java field through JNI on every access. The public constructor passes all
 * five values to the Java constructor in one call. It keeps the managed argument wrappers alive
 * until that call returns. Field names and descriptors must match the Java class, because _members
 * resolves them at runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
	[global::Android.Runtime.Register ("com/here/sdk/routing/ChargingConnectorAttributes", DoNotGenerateAcw=true)]
	public sealed class ChargingConnectorAttributes : global::Java.Lang.Object
	{

		/// <summary>
		/// Class-wide table that resolves this class's fields and its five-argument constructor
		/// from the descriptor strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/ChargingConnectorAttributes", typeof (ChargingConnectorAttributes));

		[global::Android.Runtime.Register ("connectorType")]
		public global::Com.Here.Sdk.Routing.ChargingConnectorType ConnectorType {
			get {
				// The connector type is a Java object, so the getter gives the local reference to
				// the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ChargingConnectorType>(_members.InstanceFields.GetObjectValue ("connectorType.Lcom/here/sdk/routing/ChargingConnectorType;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference for the new value is deleted in finally. The field keeps its
				// own reference, so the object stays reachable.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("connectorType.Lcom/here/sdk/routing/ChargingConnectorType;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("currentInAmperes")]
		public global::Java.Lang.Double CurrentInAmperes {
			// The field is a boxed java.lang.Double rather than a double, so it can hold Java
			// null, unlike the primitive PowerInKilowatts.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double>(_members.InstanceFields.GetObjectValue ("currentInAmperes.Ljava/lang/Double;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("currentInAmperes.Ljava/lang/Double;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("powerInKilowatts")]
		public double PowerInKilowatts {
			get {
				// Read with GetDoubleValue because the "D" descriptor marks a primitive. A
				// primitive always has a value, so it cannot be null.
				double __ret = _members.InstanceFields.GetDoubleValue ("powerInKilowatts.D", this);
				return __ret;
			}
			set {
				// A primitive write uses no JNI reference, so the finally block has nothing to
				// release.
				try {
					_members.InstanceFields.SetValue ("powerInKilowatts.D", this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("supplyType")]
		public global::Com.Here.Sdk.Routing.ChargingSupplyType SupplyType {
			get {
				// Same ownership pattern as ConnectorType: the wrapper adopts the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ChargingSupplyType>(_members.InstanceFields.GetObjectValue ("supplyType.Lcom/here/sdk/routing/ChargingSupplyType;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("supplyType.Lcom/here/sdk/routing/ChargingSupplyType;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("voltageInVolts")]
		public global::Java.Lang.Double VoltageInVolts {
			get {
				// Like CurrentInAmperes, this is a boxed Double object, and the wrapper takes over
				// the fetched local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double>(_members.InstanceFields.GetObjectValue ("voltageInVolts.Ljava/lang/Double;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("voltageInVolts.Ljava/lang/Double;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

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
		/// Wraps an existing Java reference; transfer says whether this peer owns it.
		/// </summary>
		internal ChargingConnectorAttributes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI signature orders the parameters as power, voltage, current, supply type and
		/// connector type, unlike the property order above. The __args slots must follow the
		/// signature order.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(DLjava/lang/Double;Ljava/lang/Double;Lcom/here/sdk/routing/ChargingSupplyType;Lcom/here/sdk/routing/ChargingConnectorType;)V", "")]
		public unsafe ChargingConnectorAttributes (double powerInKilowatts, global::Java.Lang.Double voltageInVolts, global::Java.Lang.Double currentInAmperes, global::Com.Here.Sdk.Routing.ChargingSupplyType supplyType, global::Com.Here.Sdk.Routing.ChargingConnectorType connectorType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object is already present, so construction is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot per signature parameter, five in all, so this single call needs
				// no heap array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A primitive double goes into its slot by value; for example, 50.0 is passed
				// as-is with no handle.
				__args [0] = new JniArgumentValue (powerInKilowatts);
				// The (object) cast makes the null test a plain reference check. A null wrapper
				// becomes IntPtr.Zero, which reaches Java as null for that argument.
				__args [1] = new JniArgumentValue ((object) voltageInVolts == null ? IntPtr.Zero : ((global::Java.Lang.Object) voltageInVolts).Handle);
				__args [2] = new JniArgumentValue ((object) currentInAmperes == null ? IntPtr.Zero : ((global::Java.Lang.Object) currentInAmperes).Handle);
				__args [3] = new JniArgumentValue ((object) supplyType == null ? IntPtr.Zero : ((global::Java.Lang.Object) supplyType).Handle);
				__args [4] = new JniArgumentValue ((object) connectorType == null ? IntPtr.Zero : ((global::Java.Lang.Object) connectorType).Handle);
				// StartCreateInstance receives the same signature and argument array that
				// FinishCreateInstance gets after SetHandle has adopted the new object's local
				// reference.
				var __rm = _members.InstanceMethods.StartCreateInstance ("(DLjava/lang/Double;Ljava/lang/Double;Lcom/here/sdk/routing/ChargingSupplyType;Lcom/here/sdk/routing/ChargingConnectorType;)V", GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(DLjava/lang/Double;Ljava/lang/Double;Lcom/here/sdk/routing/ChargingSupplyType;Lcom/here/sdk/routing/ChargingConnectorType;)V", this, __args);
			} finally {
				// KeepAlive keeps each managed wrapper reachable until the JNI calls return, so
				// its handle in __args cannot be released by a collection mid-call.
				// powerInKilowatts is a plain value and needs no such call.
				global::System.GC.KeepAlive (voltageInVolts);
				global::System.GC.KeepAlive (currentInAmperes);
				global::System.GC.KeepAlive (supplyType);
				global::System.GC.KeepAlive (connectorType);
			}
		}

	}
}
