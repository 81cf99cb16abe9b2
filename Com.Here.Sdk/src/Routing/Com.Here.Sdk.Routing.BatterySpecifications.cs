/*
 * Exposes a Java object of class com/here/sdk/routing/BatterySpecifications to C# by reading and
 * writing its Java instance fields through JNI and by calling its Java constructors. Each property
 * getter fetches a field through the shared _members cache and wraps the value. Each setter
 * converts the managed value to a JNI reference, stores it and then releases the temporary local
 * reference. Each public constructor starts with no Java peer, creates the Java object with the
 * matching constructor signature, binds the new handle to this instance and then releases any
 * temporary references. Field and method lookups all go through the one static _members instance,
 * keyed by the Java class name.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='BatterySpecifications']"
	[global::Android.Runtime.Register ("com/here/sdk/routing/BatterySpecifications", DoNotGenerateAcw=true)]
	public sealed partial class BatterySpecifications : global::Java.Lang.Object {
		/// <summary>
		/// Reads and writes the Java field chargingCurve, declared as a java.util.Map; the managed
		/// side sees it as a non-generic IDictionary backed by the Java map.
		/// </summary>
		[Register ("chargingCurve")]
		public global::System.Collections.IDictionary? ChargingCurve {
			get {
				// Field ids take the form "name.JNI-type-signature"; "Ljava/util/Map;" is the
				// object type java.util.Map, so the name and signature must both match the Java
				// field exactly or the lookup fails.
				const string __id = "chargingCurve.Ljava/util/Map;";

				// GetObjectValue returns a JNI local reference to whatever the field currently
				// holds.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference from GetObjectValue to the returned
				// wrapper, which becomes responsible for releasing it, so the getter does not
				// delete it itself.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter accepts any IDictionary; it is converted to a Java map reference before
			// being stored in the field.
			set {
				const string __id = "chargingCurve.Ljava/util/Map;";

				// ToLocalJniHandle yields a local reference that refers to a Java map for the
				// given dictionary; this method owns that reference and must delete it.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					// The Java field keeps its own reference to the stored map, so the temporary
					// local reference is no longer needed once SetValue returns.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting in finally releases the local reference even when SetValue throws.
					// Without it, repeated sets in a long-lived native frame could exhaust the JNI
					// local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Wraps the Java field chargingSetupDuration, whose type is com/here/time/Duration; a null
		/// Java value is surfaced as a nullable managed property.
		/// </summary>
		[Register ("chargingSetupDuration")]
		public global::Com.Here.Time.Duration? ChargingSetupDuration {
			get {
				const string __id = "chargingSetupDuration.Lcom/here/time/Duration;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject<Duration> wraps the returned local reference in a managed Duration
				// peer and takes ownership of the local reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "chargingSetupDuration.Lcom/here/time/Duration;";

				// JNIEnv.ToLocalJniHandle produces a new local reference to the Java peer of
				// value, separate from the handle the value object itself holds, so it can be
				// deleted below without affecting that object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Wraps the Java field connectorTypes, declared as java.util.List; the non-generic IList
		/// returned here is backed by the Java list.
		/// </summary>
		[Register ("connectorTypes")]
		public global::System.Collections.IList? ConnectorTypes {
			get {
				const string __id = "connectorTypes.Ljava/util/List;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// JavaList.FromJniHandle takes over the local reference (TransferLocalRef), as in
				// the map getter above.
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "connectorTypes.Ljava/util/List;";

				// Converts the managed list to a local reference to a Java list; the finally block
				// below releases it after the field is written.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Primitive Java double field; the value is copied in and out directly, so no references
		/// are created or released. For example, setting 40.0 writes 40.0 into the Java field.
		/// </summary>
		[Register ("initialChargeInKilowattHours")]
		public double InitialChargeInKilowattHours {
			get {
				// The trailing "D" is the JNI signature for a primitive double; it must stay "D"
				// and not "Ljava/lang/Double;", or the field id would not match.
				const string __id = "initialChargeInKilowattHours.D";

				// GetDoubleValue reads the primitive directly; no wrapper or handle ownership is
				// involved.
				var __v = _members.InstanceFields.GetDoubleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "initialChargeInKilowattHours.D";

				try {
					// The primitive overload of SetValue writes the double straight into the
					// field.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boxed java.lang.Double field, unlike the primitive fields, so it can hold Java null; the
		/// managed type is Java.Lang.Double? rather than double.
		/// </summary>
		[Register ("maxChargingCurrentInAmperes")]
		public global::Java.Lang.Double? MaxChargingCurrentInAmperes {
			get {
				const string __id = "maxChargingCurrentInAmperes.Ljava/lang/Double;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Wraps the local reference in a managed Java.Lang.Double peer, transferring
				// ownership of that local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "maxChargingCurrentInAmperes.Ljava/lang/Double;";

				// Creates a temporary local reference to the Java peer of value; the finally block
				// deletes it once the field holds its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Another boxed java.lang.Double field, handled the same way as
		/// MaxChargingCurrentInAmperes: object read, wrapped peer, temporary local reference on
		/// write.
		/// </summary>
		[Register ("maxChargingVoltageInVolts")]
		public global::Java.Lang.Double? MaxChargingVoltageInVolts {
			get {
				const string __id = "maxChargingVoltageInVolts.Ljava/lang/Double;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "maxChargingVoltageInVolts.Ljava/lang/Double;";

				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Primitive double field; reads and writes copy the value directly, as with
		/// InitialChargeInKilowattHours.
		/// </summary>
		[Register ("minChargeAtChargingStationInKilowattHours")]
		public double MinChargeAtChargingStationInKilowattHours {
			get {
				const string __id = "minChargeAtChargingStationInKilowattHours.D";

				var __v = _members.InstanceFields.GetDoubleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "minChargeAtChargingStationInKilowattHours.D";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Primitive double field with signature "D"; there is no null state, so an unset Java
		/// field reads as whatever the Java object holds, typically 0.0 for a primitive.
		/// </summary>
		[Register ("minChargeAtDestinationInKilowattHours")]
		public double MinChargeAtDestinationInKilowattHours {
			get {
				const string __id = "minChargeAtDestinationInKilowattHours.D";

				var __v = _members.InstanceFields.GetDoubleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "minChargeAtDestinationInKilowattHours.D";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boxed java.lang.Double field that can be null on the Java side, in contrast to the
		/// primitive MinChargeAtChargingStationInKilowattHours and
		/// MinChargeAtDestinationInKilowattHours above.
		/// </summary>
		[Register ("minChargeAtFirstChargingStationInKilowattHours")]
		public global::Java.Lang.Double? MinChargeAtFirstChargingStationInKilowattHours {
			get {
				const string __id = "minChargeAtFirstChargingStationInKilowattHours.Ljava/lang/Double;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "minChargeAtFirstChargingStationInKilowattHours.Ljava/lang/Double;";

				// The local reference created here is released in finally whether or not SetValue
				// succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Primitive double field read and written directly through its "D" field id.
		/// </summary>
		[Register ("targetChargeInKilowattHours")]
		public double TargetChargeInKilowattHours {
			get {
				const string __id = "targetChargeInKilowattHours.D";

				var __v = _members.InstanceFields.GetDoubleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "targetChargeInKilowattHours.D";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Primitive double field; the single-argument constructor below passes its argument in the
		/// first and only slot of the "(D)V" signature.
		/// </summary>
		[Register ("totalCapacityInKilowattHours")]
		public double TotalCapacityInKilowattHours {
			get {
				const string __id = "totalCapacityInKilowattHours.D";

				var __v = _members.InstanceFields.GetDoubleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "totalCapacityInKilowattHours.D";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Shared per-type JNI member table, bound to the Java class name and this managed type;
		/// every field access and constructor call above goes through it, which lets it resolve and
		/// reuse field and method ids.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/BatterySpecifications", typeof (global::Com.Here.Sdk.Routing.BatterySpecifications));
		/// <summary>
		/// Hands the base Java.Lang.Object the same member table that this class uses, so both
		/// resolve members against the same Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Reports the JNI handle of this class's Java type to the base class, which compares calls
		/// against this threshold.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// The managed type paired with ThresholdClass; it comes from _members, which was
		/// constructed with typeof(BatterySpecifications).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Exposes the Java class handle to other code in this assembly without going through an
		/// instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Wraps an existing Java object whose handle is already known; transfer tells the base
		/// constructor whether and how to take ownership of that handle. Java objects that come
		/// back from field reads or calls are wrapped through this path.
		/// </summary>
		internal BatterySpecifications (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='BatterySpecifications']/constructor[@name='BatterySpecifications' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BatterySpecifications () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this instance is already bound to a Java object, so creating
			// another one would leave two Java peers; the constructor returns early instead.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the "()V" (no-argument) constructor. The runtime
				// type of this instance is passed so the member table can pick the Java class to
				// instantiate.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Binds the new Java object to this managed instance; TransferLocalRef lets the
				// base class take over the local reference. This must happen before
				// FinishCreateInstance, which operates on this instance's peer.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments; Start and Finish
				// are always paired with identical signature strings.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='BatterySpecifications']/constructor[@name='BatterySpecifications' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register (".ctor", "(D)V", "")]
		public unsafe BatterySpecifications (double totalCapacityInKilowattHours) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// JNI arguments are built in a stack buffer sized to the parameter count. The
				// buffer is freed when the constructor returns and never needs explicit release.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (totalCapacityInKilowattHours);
				// "(D)V" declares one double argument and a void return; the slots in __args must
				// follow that order and type exactly.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(D)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(D)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='BatterySpecifications']/constructor[@name='BatterySpecifications' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register (".ctor", "(DD)V", "")]
		public unsafe BatterySpecifications (double totalCapacityInKilowattHours, double initialChargeInKilowattHours) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots, matching the two D entries in "(DD)V": slot 0 takes
				// totalCapacityInKilowattHours and slot 1 takes initialChargeInKilowattHours.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (totalCapacityInKilowattHours);
				__args [1] = new JniArgumentValue (initialChargeInKilowattHours);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(DD)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(DD)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='BatterySpecifications']/constructor[@name='BatterySpecifications' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[Register (".ctor", "(DDD)V", "")]
		public unsafe BatterySpecifications (double totalCapacityInKilowattHours, double initialChargeInKilowattHours, double targetChargeInKilowattHours) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three doubles fill the three D slots of "(DDD)V" in parameter order. For
				// example, arguments 75.0, 40.0 and 60.0 land in slots 0, 1 and 2 respectively.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (totalCapacityInKilowattHours);
				__args [1] = new JniArgumentValue (initialChargeInKilowattHours);
				__args [2] = new JniArgumentValue (targetChargeInKilowattHours);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(DDD)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(DDD)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='BatterySpecifications']/constructor[@name='BatterySpecifications' and count(parameter)=4 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='java.util.Map&lt;java.lang.Double, java.lang.Double&gt;']]"
		[Register (".ctor", "(DDDLjava/util/Map;)V", "")]
		public unsafe BatterySpecifications (double totalCapacityInKilowattHours, double initialChargeInKilowattHours, double targetChargeInKilowattHours, System.Collections.Generic.IDictionary<global::Java.Lang.Double, global::Java.Lang.Double>? chargingCurve) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The dictionary is converted to a Java map local reference before the try, so if the
			// conversion throws there is no reference yet to delete.
			IntPtr native_chargingCurve = global::Android.Runtime.JavaDictionary<global::Java.Lang.Double, global::Java.Lang.Double>.ToLocalJniHandle (chargingCurve);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (totalCapacityInKilowattHours);
				__args [1] = new JniArgumentValue (initialChargeInKilowattHours);
				__args [2] = new JniArgumentValue (targetChargeInKilowattHours);
				// Object arguments travel as raw JNI handles; slot 3 carries the map reference,
				// matching "Ljava/util/Map;" in the signature.
				__args [3] = new JniArgumentValue (native_chargingCurve);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(DDDLjava/util/Map;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(DDDLjava/util/Map;)V", this, __args);
			} finally {
				// Releases the temporary map reference once the Java constructor has run or has
				// failed.
				JNIEnv.DeleteLocalRef (native_chargingCurve);
				// Keeps the managed dictionary reachable until this point, so it cannot be
				// collected while the JNI call that uses its converted form is still in progress.
				global::System.GC.KeepAlive (chargingCurve);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='BatterySpecifications']/constructor[@name='BatterySpecifications' and count(parameter)=5 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='java.util.Map&lt;java.lang.Double, java.lang.Double&gt;'] and parameter[5][@type='java.util.List&lt;com.here.sdk.routing.ChargingConnectorType&gt;']]"
		[Register (".ctor", "(DDDLjava/util/Map;Ljava/util/List;)V", "")]
		public unsafe BatterySpecifications (double totalCapacityInKilowattHours, double initialChargeInKilowattHours, double targetChargeInKilowattHours, System.Collections.Generic.IDictionary<global::Java.Lang.Double, global::Java.Lang.Double>? chargingCurve, System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.ChargingConnectorType>? connectorTypes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_chargingCurve = global::Android.Runtime.JavaDictionary<global::Java.Lang.Double, global::Java.Lang.Double>.ToLocalJniHandle (chargingCurve);
			// The list of connector types is converted the same way as the map, giving a second
			// local reference that the finally block must also delete.
			IntPtr native_connectorTypes = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.ChargingConnectorType>.ToLocalJniHandle (connectorTypes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (totalCapacityInKilowattHours);
				__args [1] = new JniArgumentValue (initialChargeInKilowattHours);
				__args [2] = new JniArgumentValue (targetChargeInKilowattHours);
				__args [3] = new JniArgumentValue (native_chargingCurve);
				// Slot 4 carries the list reference, matching "Ljava/util/List;" in the signature.
				__args [4] = new JniArgumentValue (native_connectorTypes);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(DDDLjava/util/Map;Ljava/util/List;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(DDDLjava/util/Map;Ljava/util/List;)V", this, __args);
			} finally {
				// Both converted references are deleted, one per ToLocalJniHandle call above.
				JNIEnv.DeleteLocalRef (native_chargingCurve);
				JNIEnv.DeleteLocalRef (native_connectorTypes);
				global::System.GC.KeepAlive (chargingCurve);
				global::System.GC.KeepAlive (connectorTypes);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='BatterySpecifications']/constructor[@name='BatterySpecifications' and count(parameter)=6 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='java.util.Map&lt;java.lang.Double, java.lang.Double&gt;'] and parameter[5][@type='java.util.List&lt;com.here.sdk.routing.ChargingConnectorType&gt;'] and parameter[6][@type='double']]"
		[Register (".ctor", "(DDDLjava/util/Map;Ljava/util/List;D)V", "")]
		public unsafe BatterySpecifications (double minChargeAtChargingStationInKilowattHours, double totalCapacityInKilowattHours, double initialChargeInKilowattHours, System.Collections.Generic.IDictionary<global::Java.Lang.Double, global::Java.Lang.Double>? chargingCurve, System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.ChargingConnectorType>? connectorTypes, double targetChargeInKilowattHours) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Parameter names here do not follow the order used by the shorter constructors: the
			// first double parameter is minChargeAtChargingStationInKilowattHours. Each value goes
			// into the slot matching its position in the signature, not its name.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_chargingCurve = global::Android.Runtime.JavaDictionary<global::Java.Lang.Double, global::Java.Lang.Double>.ToLocalJniHandle (chargingCurve);
			IntPtr native_connectorTypes = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.ChargingConnectorType>.ToLocalJniHandle (connectorTypes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// Slot 0 takes the first parameter, whatever it is called. A caller switching from
				// the shorter overloads must map arguments by position.
				__args [0] = new JniArgumentValue (minChargeAtChargingStationInKilowattHours);
				__args [1] = new JniArgumentValue (totalCapacityInKilowattHours);
				__args [2] = new JniArgumentValue (initialChargeInKilowattHours);
				__args [3] = new JniArgumentValue (native_chargingCurve);
				__args [4] = new JniArgumentValue (native_connectorTypes);
				// The sixth slot is the trailing D in "(DDDLjava/util/Map;Ljava/util/List;D)V",
				// filled from targetChargeInKilowattHours.
				__args [5] = new JniArgumentValue (targetChargeInKilowattHours);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(DDDLjava/util/Map;Ljava/util/List;D)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(DDDLjava/util/Map;Ljava/util/List;D)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_chargingCurve);
				JNIEnv.DeleteLocalRef (native_connectorTypes);
				global::System.GC.KeepAlive (chargingCurve);
				global::System.GC.KeepAlive (connectorTypes);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='BatterySpecifications']/constructor[@name='BatterySpecifications' and count(parameter)=7 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='java.util.Map&lt;java.lang.Double, java.lang.Double&gt;'] and parameter[5][@type='java.util.List&lt;com.here.sdk.routing.ChargingConnectorType&gt;'] and parameter[6][@type='double'] and parameter[7][@type='java.lang.Double']]"
		[Register (".ctor", "(DDDLjava/util/Map;Ljava/util/List;DLjava/lang/Double;)V", "")]
		public unsafe BatterySpecifications (double minChargeAtChargingStationInKilowattHours, double totalCapacityInKilowattHours, double initialChargeInKilowattHours, System.Collections.Generic.IDictionary<global::Java.Lang.Double, global::Java.Lang.Double>? chargingCurve, System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.ChargingConnectorType>? connectorTypes, double targetChargeInKilowattHours, global::Java.Lang.Double? minChargeAtFirstChargingStationInKilowattHours) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds a seventh, boxed java.lang.Double argument that can be null; it is passed by
			// handle rather than converted.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_chargingCurve = global::Android.Runtime.JavaDictionary<global::Java.Lang.Double, global::Java.Lang.Double>.ToLocalJniHandle (chargingCurve);
			IntPtr native_connectorTypes = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.ChargingConnectorType>.ToLocalJniHandle (connectorTypes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (minChargeAtChargingStationInKilowattHours);
				__args [1] = new JniArgumentValue (totalCapacityInKilowattHours);
				__args [2] = new JniArgumentValue (initialChargeInKilowattHours);
				__args [3] = new JniArgumentValue (native_chargingCurve);
				__args [4] = new JniArgumentValue (native_connectorTypes);
				__args [5] = new JniArgumentValue (targetChargeInKilowattHours);
				// A null Double is sent as IntPtr.Zero, which JNI reads as a Java null. Otherwise
				// the object's own handle is passed directly, so no temporary local reference is
				// created or deleted for it.
				__args [6] = new JniArgumentValue ((minChargeAtFirstChargingStationInKilowattHours == null) ? IntPtr.Zero : ((global::Java.Lang.Object) minChargeAtFirstChargingStationInKilowattHours).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(DDDLjava/util/Map;Ljava/util/List;DLjava/lang/Double;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(DDDLjava/util/Map;Ljava/util/List;DLjava/lang/Double;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_chargingCurve);
				JNIEnv.DeleteLocalRef (native_connectorTypes);
				global::System.GC.KeepAlive (chargingCurve);
				global::System.GC.KeepAlive (connectorTypes);
				// The Double argument was passed by its own handle, so there is no reference to
				// delete, but it must stay alive so its peer stays valid for the whole JNI call.
				global::System.GC.KeepAlive (minChargeAtFirstChargingStationInKilowattHours);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='BatterySpecifications']/constructor[@name='BatterySpecifications' and count(parameter)=8 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='java.util.Map&lt;java.lang.Double, java.lang.Double&gt;'] and parameter[5][@type='java.util.List&lt;com.here.sdk.routing.ChargingConnectorType&gt;'] and parameter[6][@type='double'] and parameter[7][@type='java.lang.Double'] and parameter[8][@type='double']]"
		[Register (".ctor", "(DDDLjava/util/Map;Ljava/util/List;DLjava/lang/Double;D)V", "")]
		public unsafe BatterySpecifications (double minChargeAtDestinationInKilowattHours, double minChargeAtChargingStationInKilowattHours, double totalCapacityInKilowattHours, System.Collections.Generic.IDictionary<global::Java.Lang.Double, global::Java.Lang.Double>? chargingCurve, System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.ChargingConnectorType>? connectorTypes, double initialChargeInKilowattHours, global::Java.Lang.Double? minChargeAtFirstChargingStationInKilowattHours, double targetChargeInKilowattHours) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Eight-argument form; its first two double parameters are the two minimum-charge
			// values, then the capacity, ahead of the map and list.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_chargingCurve = global::Android.Runtime.JavaDictionary<global::Java.Lang.Double, global::Java.Lang.Double>.ToLocalJniHandle (chargingCurve);
			IntPtr native_connectorTypes = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.ChargingConnectorType>.ToLocalJniHandle (connectorTypes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (minChargeAtDestinationInKilowattHours);
				__args [1] = new JniArgumentValue (minChargeAtChargingStationInKilowattHours);
				__args [2] = new JniArgumentValue (totalCapacityInKilowattHours);
				__args [3] = new JniArgumentValue (native_chargingCurve);
				__args [4] = new JniArgumentValue (native_connectorTypes);
				__args [5] = new JniArgumentValue (initialChargeInKilowattHours);
				// Slot 6 holds the nullable Double handle and slot 7 the trailing primitive
				// double, as the signature "...DLjava/lang/Double;D)V" requires.
				__args [6] = new JniArgumentValue ((minChargeAtFirstChargingStationInKilowattHours == null) ? IntPtr.Zero : ((global::Java.Lang.Object) minChargeAtFirstChargingStationInKilowattHours).Handle);
				__args [7] = new JniArgumentValue (targetChargeInKilowattHours);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(DDDLjava/util/Map;Ljava/util/List;DLjava/lang/Double;D)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(DDDLjava/util/Map;Ljava/util/List;DLjava/lang/Double;D)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_chargingCurve);
				JNIEnv.DeleteLocalRef (native_connectorTypes);
				global::System.GC.KeepAlive (chargingCurve);
				global::System.GC.KeepAlive (connectorTypes);
				global::System.GC.KeepAlive (minChargeAtFirstChargingStationInKilowattHours);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='BatterySpecifications']/constructor[@name='BatterySpecifications' and count(parameter)=9 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='java.util.Map&lt;java.lang.Double, java.lang.Double&gt;'] and parameter[5][@type='java.util.List&lt;com.here.sdk.routing.ChargingConnectorType&gt;'] and parameter[6][@type='double'] and parameter[7][@type='java.lang.Double'] and parameter[8][@type='double'] and parameter[9][@type='java.lang.Double']]"
		[Register (".ctor", "(DDDLjava/util/Map;Ljava/util/List;DLjava/lang/Double;DLjava/lang/Double;)V", "")]
		public unsafe BatterySpecifications (double minChargeAtDestinationInKilowattHours, double minChargeAtChargingStationInKilowattHours, double totalCapacityInKilowattHours, System.Collections.Generic.IDictionary<global::Java.Lang.Double, global::Java.Lang.Double>? chargingCurve, System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.ChargingConnectorType>? connectorTypes, double initialChargeInKilowattHours, global::Java.Lang.Double? maxChargingVoltageInVolts, double targetChargeInKilowattHours, global::Java.Lang.Double? minChargeAtFirstChargingStationInKilowattHours) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Nine-argument form with two nullable Double parameters, each passed by handle or as
			// zero when null.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_chargingCurve = global::Android.Runtime.JavaDictionary<global::Java.Lang.Double, global::Java.Lang.Double>.ToLocalJniHandle (chargingCurve);
			IntPtr native_connectorTypes = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.ChargingConnectorType>.ToLocalJniHandle (connectorTypes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (minChargeAtDestinationInKilowattHours);
				__args [1] = new JniArgumentValue (minChargeAtChargingStationInKilowattHours);
				__args [2] = new JniArgumentValue (totalCapacityInKilowattHours);
				__args [3] = new JniArgumentValue (native_chargingCurve);
				__args [4] = new JniArgumentValue (native_connectorTypes);
				__args [5] = new JniArgumentValue (initialChargeInKilowattHours);
				// Slot 6 is filled from maxChargingVoltageInVolts here; in the ten- and
				// eleven-argument forms the same slot takes maxChargingCurrentInAmperes, again by
				// position alone.
				__args [6] = new JniArgumentValue ((maxChargingVoltageInVolts == null) ? IntPtr.Zero : ((global::Java.Lang.Object) maxChargingVoltageInVolts).Handle);
				__args [7] = new JniArgumentValue (targetChargeInKilowattHours);
				__args [8] = new JniArgumentValue ((minChargeAtFirstChargingStationInKilowattHours == null) ? IntPtr.Zero : ((global::Java.Lang.Object) minChargeAtFirstChargingStationInKilowattHours).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(DDDLjava/util/Map;Ljava/util/List;DLjava/lang/Double;DLjava/lang/Double;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(DDDLjava/util/Map;Ljava/util/List;DLjava/lang/Double;DLjava/lang/Double;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_chargingCurve);
				JNIEnv.DeleteLocalRef (native_connectorTypes);
				global::System.GC.KeepAlive (chargingCurve);
				global::System.GC.KeepAlive (connectorTypes);
				// Each argument passed by raw handle gets its own KeepAlive, in addition to the
				// two converted collections.
				global::System.GC.KeepAlive (maxChargingVoltageInVolts);
				global::System.GC.KeepAlive (minChargeAtFirstChargingStationInKilowattHours);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='BatterySpecifications']/constructor[@name='BatterySpecifications' and count(parameter)=10 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='java.util.Map&lt;java.lang.Double, java.lang.Double&gt;'] and parameter[5][@type='java.util.List&lt;com.here.sdk.routing.ChargingConnectorType&gt;'] and parameter[6][@type='double'] and parameter[7][@type='java.lang.Double'] and parameter[8][@type='double'] and parameter[9][@type='java.lang.Double'] and parameter[10][@type='java.lang.Double']]"
		[Register (".ctor", "(DDDLjava/util/Map;Ljava/util/List;DLjava/lang/Double;DLjava/lang/Double;Ljava/lang/Double;)V", "")]
		public unsafe BatterySpecifications (double minChargeAtDestinationInKilowattHours, double minChargeAtChargingStationInKilowattHours, double totalCapacityInKilowattHours, System.Collections.Generic.IDictionary<global::Java.Lang.Double, global::Java.Lang.Double>? chargingCurve, System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.ChargingConnectorType>? connectorTypes, double initialChargeInKilowattHours, global::Java.Lang.Double? maxChargingCurrentInAmperes, double targetChargeInKilowattHours, global::Java.Lang.Double? maxChargingVoltageInVolts, global::Java.Lang.Double? minChargeAtFirstChargingStationInKilowattHours) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Ten-argument form adding a third nullable Double; there are now three boxed slots
			// (6, 8 and 9) alongside the primitives.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_chargingCurve = global::Android.Runtime.JavaDictionary<global::Java.Lang.Double, global::Java.Lang.Double>.ToLocalJniHandle (chargingCurve);
			IntPtr native_connectorTypes = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.ChargingConnectorType>.ToLocalJniHandle (connectorTypes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (minChargeAtDestinationInKilowattHours);
				__args [1] = new JniArgumentValue (minChargeAtChargingStationInKilowattHours);
				__args [2] = new JniArgumentValue (totalCapacityInKilowattHours);
				__args [3] = new JniArgumentValue (native_chargingCurve);
				__args [4] = new JniArgumentValue (native_connectorTypes);
				__args [5] = new JniArgumentValue (initialChargeInKilowattHours);
				// As with the other boxed slots, null becomes a Java null and a non-null value
				// passes its existing handle without a new reference.
				__args [6] = new JniArgumentValue ((maxChargingCurrentInAmperes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) maxChargingCurrentInAmperes).Handle);
				__args [7] = new JniArgumentValue (targetChargeInKilowattHours);
				__args [8] = new JniArgumentValue ((maxChargingVoltageInVolts == null) ? IntPtr.Zero : ((global::Java.Lang.Object) maxChargingVoltageInVolts).Handle);
				__args [9] = new JniArgumentValue ((minChargeAtFirstChargingStationInKilowattHours == null) ? IntPtr.Zero : ((global::Java.Lang.Object) minChargeAtFirstChargingStationInKilowattHours).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(DDDLjava/util/Map;Ljava/util/List;DLjava/lang/Double;DLjava/lang/Double;Ljava/lang/Double;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(DDDLjava/util/Map;Ljava/util/List;DLjava/lang/Double;DLjava/lang/Double;Ljava/lang/Double;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_chargingCurve);
				JNIEnv.DeleteLocalRef (native_connectorTypes);
				global::System.GC.KeepAlive (chargingCurve);
				global::System.GC.KeepAlive (connectorTypes);
				// One KeepAlive per managed argument whose handle or converted form was used, five
				// in all here.
				global::System.GC.KeepAlive (maxChargingCurrentInAmperes);
				global::System.GC.KeepAlive (maxChargingVoltageInVolts);
				global::System.GC.KeepAlive (minChargeAtFirstChargingStationInKilowattHours);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='BatterySpecifications']/constructor[@name='BatterySpecifications' and count(parameter)=11 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='java.util.Map&lt;java.lang.Double, java.lang.Double&gt;'] and parameter[5][@type='java.util.List&lt;com.here.sdk.routing.ChargingConnectorType&gt;'] and parameter[6][@type='double'] and parameter[7][@type='java.lang.Double'] and parameter[8][@type='double'] and parameter[9][@type='java.lang.Double'] and parameter[10][@type='java.lang.Double'] and parameter[11][@type='com.here.time.Duration']]"
		[Register (".ctor", "(DDDLjava/util/Map;Ljava/util/List;DLjava/lang/Double;DLjava/lang/Double;Ljava/lang/Double;Lcom/here/time/Duration;)V", "")]
		public unsafe BatterySpecifications (double minChargeAtDestinationInKilowattHours, double minChargeAtChargingStationInKilowattHours, double totalCapacityInKilowattHours, System.Collections.Generic.IDictionary<global::Java.Lang.Double, global::Java.Lang.Double>? chargingCurve, System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.ChargingConnectorType>? connectorTypes, double initialChargeInKilowattHours, global::Java.Lang.Double? maxChargingCurrentInAmperes, double targetChargeInKilowattHours, global::Java.Lang.Double? maxChargingVoltageInVolts, global::Java.Lang.Double? minChargeAtFirstChargingStationInKilowattHours, global::Com.Here.Time.Duration? chargingSetupDuration) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Eleven-argument form; the last parameter is a nullable Duration passed by handle in
			// slot 10.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_chargingCurve = global::Android.Runtime.JavaDictionary<global::Java.Lang.Double, global::Java.Lang.Double>.ToLocalJniHandle (chargingCurve);
			IntPtr native_connectorTypes = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.ChargingConnectorType>.ToLocalJniHandle (connectorTypes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue (minChargeAtDestinationInKilowattHours);
				__args [1] = new JniArgumentValue (minChargeAtChargingStationInKilowattHours);
				__args [2] = new JniArgumentValue (totalCapacityInKilowattHours);
				__args [3] = new JniArgumentValue (native_chargingCurve);
				__args [4] = new JniArgumentValue (native_connectorTypes);
				__args [5] = new JniArgumentValue (initialChargeInKilowattHours);
				__args [6] = new JniArgumentValue ((maxChargingCurrentInAmperes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) maxChargingCurrentInAmperes).Handle);
				__args [7] = new JniArgumentValue (targetChargeInKilowattHours);
				__args [8] = new JniArgumentValue ((maxChargingVoltageInVolts == null) ? IntPtr.Zero : ((global::Java.Lang.Object) maxChargingVoltageInVolts).Handle);
				__args [9] = new JniArgumentValue ((minChargeAtFirstChargingStationInKilowattHours == null) ? IntPtr.Zero : ((global::Java.Lang.Object) minChargeAtFirstChargingStationInKilowattHours).Handle);
				// The Duration is handled like the boxed Doubles: zero when null, otherwise its
				// own handle, so nothing extra needs deleting.
				__args [10] = new JniArgumentValue ((chargingSetupDuration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chargingSetupDuration).Handle);
				// The signature lists eleven parameter types in the same order as the __args
				// slots; adding or reordering a slot means changing both together, in this call
				// and in FinishCreateInstance.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(DDDLjava/util/Map;Ljava/util/List;DLjava/lang/Double;DLjava/lang/Double;Ljava/lang/Double;Lcom/here/time/Duration;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(DDDLjava/util/Map;Ljava/util/List;DLjava/lang/Double;DLjava/lang/Double;Ljava/lang/Double;Lcom/here/time/Duration;)V", this, __args);
			} finally {
				// Only the map and list references were created here, so only those two are
				// deleted; the handles in the other object slots belong to their argument objects.
				JNIEnv.DeleteLocalRef (native_chargingCurve);
				JNIEnv.DeleteLocalRef (native_connectorTypes);
				global::System.GC.KeepAlive (chargingCurve);
				global::System.GC.KeepAlive (connectorTypes);
				global::System.GC.KeepAlive (maxChargingCurrentInAmperes);
				global::System.GC.KeepAlive (maxChargingVoltageInVolts);
				global::System.GC.KeepAlive (minChargeAtFirstChargingStationInKilowattHours);
				// Keeps the Duration argument reachable through the end of construction, like the
				// other handle-passed arguments.
				global::System.GC.KeepAlive (chargingSetupDuration);
			}
		}
	}
}
