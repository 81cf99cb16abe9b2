/*
 * Wraps the Java class com.here.sdk.routing.RefreshRouteOptions, which is built from one transport
 * options object or from a TransportMode. The eleven public constructors follow one pattern. Each
 * checks that no Java peer exists yet, packs its single argument into a one-slot JNI argument
 * buffer, and creates and binds the Java object through the shared _members table. Each then keeps
 * the argument alive until the JNI calls finish. C# overload resolution picks the JNI constructor
 * signature at compile time from the argument's static type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {
	[global::Android.Runtime.Register ("com/here/sdk/routing/RefreshRouteOptions", DoNotGenerateAcw=true)]
	public sealed partial class RefreshRouteOptions : global::Com.Here.NativeBase {
		/// <summary>
		/// Hides the inherited class_ref with this type's own JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the per-type lookup table to inherited code.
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
		/// Wraps a Java object that already exists and creates nothing in Java. The transfer
		/// argument says who owns the reference.
		/// </summary>
		internal RefreshRouteOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// All eleven constructors go through this table. Each signature string, such as
		/// "(Lcom/here/sdk/routing/CarOptions;)V", selects one Java constructor, so a mistyped
		/// descriptor only shows up at run time as a failed method lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/RefreshRouteOptions", typeof (RefreshRouteOptions));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RefreshRouteOptions']/constructor[@name='RefreshRouteOptions' and count(parameter)=1 and parameter[1][@type='com.here.sdk.routing.BicycleOptions']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/routing/BicycleOptions;)V", "")]
		public unsafe RefreshRouteOptions (global::Com.Here.Sdk.Routing.BicycleOptions bicycleOptions) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so this check is normally false. If a peer is
			// already attached, the constructor stops so that no second Java object is made.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// stackalloc gives a one-element argument buffer on the stack, with no heap
				// allocation. Its pointer is valid only inside this method, and the count of one
				// matches the single parameter in the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bicycleOptions becomes IntPtr.Zero, which JNI hands to the Java
				// constructor as Java null.
				__args [0] = new JniArgumentValue ((bicycleOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bicycleOptions).Handle);
				// The same signature string goes to StartCreateInstance and FinishCreateInstance,
				// so both steps target one Java constructor. SetHandle between them binds the new
				// object to this wrapper before that constructor runs.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/BicycleOptions;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/BicycleOptions;)V", this, __args);
			} finally {
				// __args holds only the raw handle of bicycleOptions. KeepAlive stops the
				// collector from finalizing that wrapper, and possibly releasing its Java
				// reference, before both JNI calls have used it.
				global::System.GC.KeepAlive (bicycleOptions);
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RefreshRouteOptions']/constructor[@name='RefreshRouteOptions' and count(parameter)=1 and parameter[1][@type='com.here.sdk.routing.BusOptions']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/routing/BusOptions;)V", "")]
		public unsafe RefreshRouteOptions (global::Com.Here.Sdk.Routing.BusOptions busOptions) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Uses the same guard as the other overloads. This one differs from the BicycleOptions
			// overload only in its JNI signature and argument type.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Casting a null to BusOptions is what routes it to this overload. The overload
				// then sends IntPtr.Zero as Java null.
				__args [0] = new JniArgumentValue ((busOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) busOptions).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/BusOptions;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/BusOptions;)V", this, __args);
			} finally {
				// Keeps busOptions reachable until both JNI calls return, because the buffer holds
				// only its handle.
				global::System.GC.KeepAlive (busOptions);
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RefreshRouteOptions']/constructor[@name='RefreshRouteOptions' and count(parameter)=1 and parameter[1][@type='com.here.sdk.routing.CarOptions']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/routing/CarOptions;)V", "")]
		public unsafe RefreshRouteOptions (global::Com.Here.Sdk.Routing.CarOptions carOptions) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object reads Handle through the common wrapper base type.
				// Every options overload gets its handle the same way.
				__args [0] = new JniArgumentValue ((carOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) carOptions).Handle);
				// Any Java exception from the constructor comes out of these calls. The finally
				// block still runs in that case.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/CarOptions;)V", GetType (), __args);
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// wrapper, so the reference is not leaked or released twice.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/CarOptions;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (carOptions);
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RefreshRouteOptions']/constructor[@name='RefreshRouteOptions' and count(parameter)=1 and parameter[1][@type='com.here.sdk.routing.EVCarOptions']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/routing/EVCarOptions;)V", "")]
		public unsafe RefreshRouteOptions (global::Com.Here.Sdk.Routing.EVCarOptions evCarOptions) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// For example, new RefreshRouteOptions(evCarOptions) with a non-null argument puts
				// that wrapper's Handle into __args[0]. It then invokes the Java constructor with
				// descriptor (Lcom/here/sdk/routing/EVCarOptions;)V.
				__args [0] = new JniArgumentValue ((evCarOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) evCarOptions).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/EVCarOptions;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/EVCarOptions;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (evCarOptions);
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RefreshRouteOptions']/constructor[@name='RefreshRouteOptions' and count(parameter)=1 and parameter[1][@type='com.here.sdk.routing.EVTruckOptions']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/routing/EVTruckOptions;)V", "")]
		public unsafe RefreshRouteOptions (global::Com.Here.Sdk.Routing.EVTruckOptions evTruckOptions) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// EVTruckOptions and TruckOptions are separate overloads with separate
				// descriptors. The argument's static C# type decides which Java constructor runs.
				__args [0] = new JniArgumentValue ((evTruckOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) evTruckOptions).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/EVTruckOptions;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/EVTruckOptions;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (evTruckOptions);
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RefreshRouteOptions']/constructor[@name='RefreshRouteOptions' and count(parameter)=1 and parameter[1][@type='com.here.sdk.routing.PedestrianOptions']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/routing/PedestrianOptions;)V", "")]
		public unsafe RefreshRouteOptions (global::Com.Here.Sdk.Routing.PedestrianOptions pedestrianOptions) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in every overload, only the handle of pedestrianOptions crosses JNI, never
				// its field values.
				__args [0] = new JniArgumentValue ((pedestrianOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pedestrianOptions).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/PedestrianOptions;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/PedestrianOptions;)V", this, __args);
			} finally {
				// Keeps pedestrianOptions alive until after FinishCreateInstance has used its
				// handle.
				global::System.GC.KeepAlive (pedestrianOptions);
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RefreshRouteOptions']/constructor[@name='RefreshRouteOptions' and count(parameter)=1 and parameter[1][@type='com.here.sdk.routing.PrivateBusOptions']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/routing/PrivateBusOptions;)V", "")]
		public unsafe RefreshRouteOptions (global::Com.Here.Sdk.Routing.PrivateBusOptions privateBusOptions) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the handle of the PrivateBusOptions wrapper is passed, so the Java
				// constructor sees the values held by the Java object at call time. Values set
				// earlier through that wrapper's properties are already stored on the Java side.
				__args [0] = new JniArgumentValue ((privateBusOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privateBusOptions).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/PrivateBusOptions;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/PrivateBusOptions;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (privateBusOptions);
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RefreshRouteOptions']/constructor[@name='RefreshRouteOptions' and count(parameter)=1 and parameter[1][@type='com.here.sdk.routing.ScooterOptions']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/routing/ScooterOptions;)V", "")]
		public unsafe RefreshRouteOptions (global::Com.Here.Sdk.Routing.ScooterOptions scooterOptions) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null scooterOptions maps to IntPtr.Zero, as in the other overloads.
				__args [0] = new JniArgumentValue ((scooterOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scooterOptions).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/ScooterOptions;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/ScooterOptions;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (scooterOptions);
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RefreshRouteOptions']/constructor[@name='RefreshRouteOptions' and count(parameter)=1 and parameter[1][@type='com.here.sdk.routing.TaxiOptions']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/routing/TaxiOptions;)V", "")]
		public unsafe RefreshRouteOptions (global::Com.Here.Sdk.Routing.TaxiOptions taxiOptions) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null taxiOptions maps to IntPtr.Zero, as in the other overloads.
				__args [0] = new JniArgumentValue ((taxiOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) taxiOptions).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/TaxiOptions;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/TaxiOptions;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (taxiOptions);
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RefreshRouteOptions']/constructor[@name='RefreshRouteOptions' and count(parameter)=1 and parameter[1][@type='com.here.sdk.routing.TruckOptions']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/routing/TruckOptions;)V", "")]
		public unsafe RefreshRouteOptions (global::Com.Here.Sdk.Routing.TruckOptions truckOptions) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The TruckOptions descriptor differs from the EVTruckOptions one, so these two
				// overloads never reach the same Java constructor.
				__args [0] = new JniArgumentValue ((truckOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) truckOptions).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/TruckOptions;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/TruckOptions;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (truckOptions);
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RefreshRouteOptions']/constructor[@name='RefreshRouteOptions' and count(parameter)=1 and parameter[1][@type='com.here.sdk.transport.TransportMode']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/transport/TransportMode;)V", "")]
		public unsafe RefreshRouteOptions (global::Com.Here.Sdk.Transport.TransportMode transportMode) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// TransportMode is passed as a Java object handle, just like the options types. A
				// null again maps to IntPtr.Zero.
				__args [0] = new JniArgumentValue ((transportMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transportMode).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/transport/TransportMode;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/transport/TransportMode;)V", this, __args);
			} finally {
				// The finally block runs on every path out of the try, including a throw from a
				// JNI call, so transportMode stays alive throughout.
				global::System.GC.KeepAlive (transportMode);
			}
		}
	}
}
