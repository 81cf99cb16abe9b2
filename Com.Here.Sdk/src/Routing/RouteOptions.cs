/*
 * Exposes a Java routing-options object to C# as a sealed wrapper whose state lives in the Java
 * instance rather than in managed fields. Each option property reads or writes one Java instance
 * field through the shared static _members table, naming the field by its JNI name and type
 * descriptor, so every read fetches the current Java value. Each public constructor passes a zero
 * handle to the base, creates the Java object through the JNI constructor signature that matches
 * its parameters, binds the returned reference to this wrapper, and then finishes construction.
 * Object arguments cross as raw handles, with null sent as a zero handle, and their managed
 * wrappers are kept alive until the Java call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOptions']"
	[global::Android.Runtime.Register ("com/here/sdk/routing/RouteOptions", DoNotGenerateAcw=true)]
	public sealed class RouteOptions : global::Java.Lang.Object {
		/// <summary>
		/// One table shared by all instances; it resolves the Java class and the fields and
		/// constructors named by the name-and-signature strings used below. A mistyped string is
		/// not caught when the code is built; it only shows up as a failure the first time that
		/// member is accessed.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/RouteOptions", typeof (RouteOptions));

		/// <summary>
		/// Raw JNI handle of the Java class; the new modifier hides the inherited member of the
		/// same name so this type reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Read through _members each time, so it always agrees with the class that the
				// field and constructor lookups use.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Giving the base class this same table lets inherited Java.Lang.Object members
			// resolve their JNI calls against this class.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The threshold class and threshold type below both name this one class, on the JNI
			// side and the managed side.
			get {
				// Same handle as class_ref; the two must not diverge, or the base would treat
				// instances as a different class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the typeof(RouteOptions) given to _members; because the class is
			// sealed, it always equals the runtime type of any instance.
			get {
				return _members.ManagedPeerType;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOptions']/field[@name='alternatives']"
		[Register ("alternatives")]
		public int Alternatives {
			get {
				int __ret = _members.InstanceFields.GetInt32Value ("alternatives.I", this);
				return __ret;
			}
			// Writes straight into the Java field; no range check is made here, so any int,
			// including a negative one, reaches Java unchanged.
			set {
				try {
					_members.InstanceFields.SetValue ("alternatives.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOptions']/field[@name='arrivalTime']"
		[Register ("arrivalTime")]
		public global::Java.Util.Date ArrivalTime {
			// GetObjectValue returns a local reference to the Date held in the field.
			// TransferLocalRef hands that reference to GetObject, which wraps it in a managed peer
			// or reuses an existing one and releases the local reference, so repeated reads do not
			// pile up references. A null field gives a zero handle, and the property then yields
			// null.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceFields.GetObjectValue ("arrivalTime.Ljava/util/Date;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// SetValue takes a JniObjectReference, not a managed object, so the value is first
			// cast to IJavaObject and turned into a local JNI reference.
			set {
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject)value);
				try {
					// The descriptor after the dot must be exactly Ljava/util/Date; or the field
					// lookup fails.
					_members.InstanceFields.SetValue ("arrivalTime.Ljava/util/Date;", this, new JniObjectReference (__v));
				} finally {
					// The temporary local reference is deleted whether or not SetValue throws.
					// Deleting it ends only this frame's hold on the object and does not clear the
					// field.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOptions']/field[@name='departureTime']"
		[Register ("departureTime")]
		public global::Java.Util.Date DepartureTime {
			// Same read path as ArrivalTime, applied to the departureTime field. The two Date
			// fields are read and written independently of each other.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceFields.GetObjectValue ("departureTime.Ljava/util/Date;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Follows the same order as the ArrivalTime setter: make a reference, write it,
				// then delete it. The deletion must stay after SetValue, or the write would use a
				// reference that has already been freed.
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject)value);
				try {
					_members.InstanceFields.SetValue ("departureTime.Ljava/util/Date;", this, new JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOptions']/field[@name='enableRouteHandle']"
		[Register ("enableRouteHandle")]
		public bool EnableRouteHandle {
			// Z is the JNI descriptor for boolean; the accessor turns the Java boolean into a C#
			// bool.
			get {
				bool __ret = _members.InstanceFields.GetBooleanValue ("enableRouteHandle.Z", this);
				return __ret;
			}
			set {
				try {
					// The key must keep the Z descriptor; writing an int-typed key to a boolean
					// field fails at lookup.
					_members.InstanceFields.SetValue ("enableRouteHandle.Z", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOptions']/field[@name='enableTolls']"
		[Register ("enableTolls")]
		public bool EnableTolls {
			// Independent flag with the same read path as EnableRouteHandle; only the field name
			// in the key differs.
			get {
				bool __ret = _members.InstanceFields.GetBooleanValue ("enableTolls.Z", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("enableTolls.Z", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOptions']/field[@name='enableTrafficOptimization']"
		[Register ("enableTrafficOptimization")]
		[global::System.ObsoleteAttribute (@"deprecated")]
		public bool EnableTrafficOptimization {
			// Callers get an obsolete warning for this property, but reads and writes still reach
			// the Java field exactly as the other flags do. The separate TrafficOptimizationMode
			// object field is not touched when this flag is set.
			get {
				bool __ret = _members.InstanceFields.GetBooleanValue ("enableTrafficOptimization.Z", this);
				return __ret;
			}
			set {
				try {
					// Writes only this boolean field; no other field is changed by this setter.
					_members.InstanceFields.SetValue ("enableTrafficOptimization.Z", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOptions']/field[@name='occupantsNumber']"
		[Register ("occupantsNumber")]
		public int OccupantsNumber {
			get {
				int __ret = _members.InstanceFields.GetInt32Value ("occupantsNumber.I", this);
				return __ret;
			}
			set {
				try {
					// Any int is stored as given; for example, 2 is written as the 32-bit value 2.
					_members.InstanceFields.SetValue ("occupantsNumber.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOptions']/field[@name='optimizationMode']"
		[Register ("optimizationMode")]
		public global::Com.Here.Sdk.Routing.OptimizationMode OptimizationMode {
			// The field holds a Java object of the routing OptimizationMode type, so it is read by
			// reference and wrapped through GetObject rather than read as a number. A null field
			// yields null.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.OptimizationMode> (_members.InstanceFields.GetObjectValue ("optimizationMode.Lcom/here/sdk/routing/OptimizationMode;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The object path is the same as for the Date setters: cast, make a local
				// reference, write it, and delete the reference in finally.
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject)value);
				try {
					_members.InstanceFields.SetValue ("optimizationMode.Lcom/here/sdk/routing/OptimizationMode;", this, new JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOptions']/field[@name='optimizeWaypointsOrder']"
		[Register ("optimizeWaypointsOrder")]
		public bool OptimizeWaypointsOrder {
			// Boolean field read with the Z descriptor, like the other flags.
			get {
				bool __ret = _members.InstanceFields.GetBooleanValue ("optimizeWaypointsOrder.Z", this);
				return __ret;
			}
			set {
				try {
					// Only this field changes; nothing else in the wrapper depends on its value.
					_members.InstanceFields.SetValue ("optimizeWaypointsOrder.Z", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOptions']/field[@name='speedCapInMetersPerSecond']"
		[Register ("speedCapInMetersPerSecond")]
		public global::Java.Lang.Double SpeedCapInMetersPerSecond {
			// The field is a boxed java.lang.Double rather than a primitive, so it can hold null,
			// and a null field comes back as null rather than zero. If the value is in meters per
			// second as the name says, 90 km/h is 90 / 3.6 = 25.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceFields.GetObjectValue ("speedCapInMetersPerSecond.Ljava/lang/Double;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A C# double must be boxed into Java.Lang.Double before it can be assigned,
				// because the field descriptor is Ljava/lang/Double;.
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject)value);
				try {
					_members.InstanceFields.SetValue ("speedCapInMetersPerSecond.Ljava/lang/Double;", this, new JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOptions']/field[@name='trafficOptimizationMode']"
		[Register ("trafficOptimizationMode")]
		public global::Com.Here.Sdk.Routing.TrafficOptimizationMode TrafficOptimizationMode {
			// Read by reference like OptimizationMode; the descriptor names the routing
			// TrafficOptimizationMode class.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TrafficOptimizationMode> (_members.InstanceFields.GetObjectValue ("trafficOptimizationMode.Lcom/here/sdk/routing/TrafficOptimizationMode;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The same local-reference lifecycle as the other object setters; the finally
				// block releases the reference even if SetValue throws.
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject)value);
				try {
					_members.InstanceFields.SetValue ("trafficOptimizationMode.Lcom/here/sdk/routing/TrafficOptimizationMode;", this, new JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists when the runtime needs a managed wrapper for it;
		/// transfer says whether this wrapper takes over the given reference. No Java constructor
		/// runs here.
		/// </summary>
		internal RouteOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOptions']/constructor[@name='RouteOptions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RouteOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed a zero handle, so Handle is normally still zero at this point.
			// A nonzero value means a Java peer was already attached while the base ran, and that
			// peer is kept instead of creating another Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// ()V is the JNI signature of the Java constructor with no parameters, and null
				// means there are no arguments. Passing this object's runtime type lets
				// StartCreateInstance decide how to build the instance.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The new Java object arrives as a local reference, and TransferLocalRef makes the
				// wrapper own it. This must happen before FinishCreateInstance, which works on the
				// wrapper once it is bound.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance must receive the same signature and arguments as
				// StartCreateInstance so that it completes the same constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOptions']/constructor[@name='RouteOptions' and count(parameter)=1 and parameter[1][@type='com.here.sdk.routing.OptimizationMode']]"
		[Register (".ctor", "(Lcom/here/sdk/routing/OptimizationMode;)V", "")]
		public unsafe RouteOptions (global::Com.Here.Sdk.Routing.OptimizationMode optimizationMode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// stackalloc keeps the argument block on this method's stack, so it needs no
				// freeing and cannot outlive the call; this is why the constructor is declared
				// unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Java objects are passed as raw handles; a null optimizationMode is sent as a
				// zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((optimizationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) optimizationMode).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/OptimizationMode;)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/OptimizationMode;)V", this, __args);
			} finally {
				// The argument block holds only a raw handle, which does not keep the managed
				// wrapper reachable. KeepAlive stops the garbage collector from collecting
				// optimizationMode, and perhaps releasing its Java reference, before the
				// constructor call has returned.
				global::System.GC.KeepAlive (optimizationMode);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOptions']/constructor[@name='RouteOptions' and count(parameter)=2 and parameter[1][@type='com.here.sdk.routing.OptimizationMode'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Lcom/here/sdk/routing/OptimizationMode;I)V", "")]
		public unsafe RouteOptions (global::Com.Here.Sdk.Routing.OptimizationMode optimizationMode, int alternatives) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Slot order must match the signature string exactly: slot 0 is the mode handle
				// and slot 1 the int. Swapping the slots, or editing only the string, makes Java
				// read the wrong types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((optimizationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) optimizationMode).Handle);
				// Primitives are copied into the slot by value, so alternatives needs no KeepAlive
				// below.
				__args [1] = new JniArgumentValue (alternatives);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/OptimizationMode;I)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/OptimizationMode;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (optimizationMode);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOptions']/constructor[@name='RouteOptions' and count(parameter)=3 and parameter[1][@type='com.here.sdk.routing.OptimizationMode'] and parameter[2][@type='int'] and parameter[3][@type='java.util.Date']]"
		[Register (".ctor", "(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;)V", "")]
		public unsafe RouteOptions (global::Com.Here.Sdk.Routing.OptimizationMode optimizationMode, int alternatives, global::Java.Util.Date departureTime) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Here slot 2 holds departureTime. In the four-argument overload slot 2 holds
				// arrivalTime and departureTime moves to slot 3, so a Date passed in third
				// position means different things in the two overloads.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((optimizationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) optimizationMode).Handle);
				__args [1] = new JniArgumentValue (alternatives);
				__args [2] = new JniArgumentValue ((departureTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) departureTime).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (optimizationMode);
				// Both object arguments are kept alive until after the Java call; alternatives is
				// a value and needs none.
				global::System.GC.KeepAlive (departureTime);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOptions']/constructor[@name='RouteOptions' and count(parameter)=4 and parameter[1][@type='com.here.sdk.routing.OptimizationMode'] and parameter[2][@type='int'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.util.Date']]"
		[Register (".ctor", "(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;Ljava/util/Date;)V", "")]
		public unsafe RouteOptions (global::Com.Here.Sdk.Routing.OptimizationMode optimizationMode, int alternatives, global::Java.Util.Date arrivalTime, global::Java.Util.Date departureTime) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The signature reads as a mode, an int, then two Dates, and the slots follow that
				// order: arrivalTime goes in slot 2 and departureTime in slot 3.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((optimizationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) optimizationMode).Handle);
				__args [1] = new JniArgumentValue (alternatives);
				__args [2] = new JniArgumentValue ((arrivalTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arrivalTime).Handle);
				__args [3] = new JniArgumentValue ((departureTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) departureTime).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;Ljava/util/Date;)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;Ljava/util/Date;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (optimizationMode);
				global::System.GC.KeepAlive (arrivalTime);
				global::System.GC.KeepAlive (departureTime);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOptions']/constructor[@name='RouteOptions' and count(parameter)=5 and parameter[1][@type='com.here.sdk.routing.OptimizationMode'] and parameter[2][@type='int'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.util.Date'] and parameter[5][@type='java.lang.Double']]"
		[Register (".ctor", "(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;Ljava/util/Date;Ljava/lang/Double;)V", "")]
		public unsafe RouteOptions (global::Com.Here.Sdk.Routing.OptimizationMode optimizationMode, int alternatives, global::Java.Util.Date arrivalTime, global::Java.Util.Date departureTime, global::Java.Lang.Double speedCapInMetersPerSecond) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Slot 4 carries the speed cap as a java.lang.Double handle, so a null cap is sent
				// as Java null and not as the number zero.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((optimizationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) optimizationMode).Handle);
				__args [1] = new JniArgumentValue (alternatives);
				__args [2] = new JniArgumentValue ((arrivalTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arrivalTime).Handle);
				__args [3] = new JniArgumentValue ((departureTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) departureTime).Handle);
				__args [4] = new JniArgumentValue ((speedCapInMetersPerSecond == null) ? IntPtr.Zero : ((global::Java.Lang.Object) speedCapInMetersPerSecond).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;Ljava/util/Date;Ljava/lang/Double;)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;Ljava/util/Date;Ljava/lang/Double;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (optimizationMode);
				global::System.GC.KeepAlive (arrivalTime);
				global::System.GC.KeepAlive (departureTime);
				global::System.GC.KeepAlive (speedCapInMetersPerSecond);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOptions']/constructor[@name='RouteOptions' and count(parameter)=6 and parameter[1][@type='com.here.sdk.routing.OptimizationMode'] and parameter[2][@type='int'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.util.Date'] and parameter[5][@type='java.lang.Double'] and parameter[6][@type='boolean']]"
		[Register (".ctor", "(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;Ljava/util/Date;Ljava/lang/Double;Z)V", "")]
		public unsafe RouteOptions (global::Com.Here.Sdk.Routing.OptimizationMode optimizationMode, int alternatives, global::Java.Util.Date arrivalTime, global::Java.Util.Date departureTime, global::Java.Lang.Double speedCapInMetersPerSecond, bool enableRouteHandle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Six slots for six arguments; the block size must equal the number of slots
				// filled below, or a write runs past the stack buffer.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((optimizationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) optimizationMode).Handle);
				__args [1] = new JniArgumentValue (alternatives);
				__args [2] = new JniArgumentValue ((arrivalTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arrivalTime).Handle);
				__args [3] = new JniArgumentValue ((departureTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) departureTime).Handle);
				__args [4] = new JniArgumentValue ((speedCapInMetersPerSecond == null) ? IntPtr.Zero : ((global::Java.Lang.Object) speedCapInMetersPerSecond).Handle);
				// enableRouteHandle is a value, which is why the finally block below keeps four
				// objects alive and not five.
				__args [5] = new JniArgumentValue (enableRouteHandle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;Ljava/util/Date;Ljava/lang/Double;Z)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;Ljava/util/Date;Ljava/lang/Double;Z)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (optimizationMode);
				global::System.GC.KeepAlive (arrivalTime);
				global::System.GC.KeepAlive (departureTime);
				global::System.GC.KeepAlive (speedCapInMetersPerSecond);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOptions']/constructor[@name='RouteOptions' and count(parameter)=7 and parameter[1][@type='com.here.sdk.routing.OptimizationMode'] and parameter[2][@type='int'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.util.Date'] and parameter[5][@type='java.lang.Double'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean']]"
		[Register (".ctor", "(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;Ljava/util/Date;Ljava/lang/Double;ZZ)V", "")]
		public unsafe RouteOptions (global::Com.Here.Sdk.Routing.OptimizationMode optimizationMode, int alternatives, global::Java.Util.Date arrivalTime, global::Java.Util.Date departureTime, global::Java.Lang.Double speedCapInMetersPerSecond, bool enableRouteHandle, bool enableTrafficOptimization) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((optimizationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) optimizationMode).Handle);
				__args [1] = new JniArgumentValue (alternatives);
				__args [2] = new JniArgumentValue ((arrivalTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arrivalTime).Handle);
				__args [3] = new JniArgumentValue ((departureTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) departureTime).Handle);
				__args [4] = new JniArgumentValue ((speedCapInMetersPerSecond == null) ? IntPtr.Zero : ((global::Java.Lang.Object) speedCapInMetersPerSecond).Handle);
				__args [5] = new JniArgumentValue (enableRouteHandle);
				// In this overload the seventh slot is enableTrafficOptimization. From the
				// nine-argument overload on, slot 6 carries enableTolls instead, so the same
				// boolean position means different things in different overloads.
				__args [6] = new JniArgumentValue (enableTrafficOptimization);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;Ljava/util/Date;Ljava/lang/Double;ZZ)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;Ljava/util/Date;Ljava/lang/Double;ZZ)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (optimizationMode);
				global::System.GC.KeepAlive (arrivalTime);
				global::System.GC.KeepAlive (departureTime);
				global::System.GC.KeepAlive (speedCapInMetersPerSecond);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOptions']/constructor[@name='RouteOptions' and count(parameter)=8 and parameter[1][@type='com.here.sdk.routing.OptimizationMode'] and parameter[2][@type='int'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.util.Date'] and parameter[5][@type='java.lang.Double'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='com.here.sdk.routing.TrafficOptimizationMode']]"
		[Register (".ctor", "(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;Ljava/util/Date;Ljava/lang/Double;ZZLcom/here/sdk/routing/TrafficOptimizationMode;)V", "")]
		public unsafe RouteOptions (global::Com.Here.Sdk.Routing.OptimizationMode optimizationMode, int alternatives, global::Java.Util.Date arrivalTime, global::Java.Util.Date departureTime, global::Java.Lang.Double speedCapInMetersPerSecond, bool enableRouteHandle, bool enableTrafficOptimization, global::Com.Here.Sdk.Routing.TrafficOptimizationMode trafficOptimizationMode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((optimizationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) optimizationMode).Handle);
				__args [1] = new JniArgumentValue (alternatives);
				__args [2] = new JniArgumentValue ((arrivalTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arrivalTime).Handle);
				__args [3] = new JniArgumentValue ((departureTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) departureTime).Handle);
				__args [4] = new JniArgumentValue ((speedCapInMetersPerSecond == null) ? IntPtr.Zero : ((global::Java.Lang.Object) speedCapInMetersPerSecond).Handle);
				__args [5] = new JniArgumentValue (enableRouteHandle);
				__args [6] = new JniArgumentValue (enableTrafficOptimization);
				// trafficOptimizationMode is an object, so it is converted to a handle, with null
				// sent as zero, and it joins the KeepAlive list in the finally block.
				__args [7] = new JniArgumentValue ((trafficOptimizationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trafficOptimizationMode).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;Ljava/util/Date;Ljava/lang/Double;ZZLcom/here/sdk/routing/TrafficOptimizationMode;)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;Ljava/util/Date;Ljava/lang/Double;ZZLcom/here/sdk/routing/TrafficOptimizationMode;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (optimizationMode);
				global::System.GC.KeepAlive (arrivalTime);
				global::System.GC.KeepAlive (departureTime);
				global::System.GC.KeepAlive (speedCapInMetersPerSecond);
				global::System.GC.KeepAlive (trafficOptimizationMode);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOptions']/constructor[@name='RouteOptions' and count(parameter)=9 and parameter[1][@type='com.here.sdk.routing.OptimizationMode'] and parameter[2][@type='int'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.util.Date'] and parameter[5][@type='java.lang.Double'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='com.here.sdk.routing.TrafficOptimizationMode'] and parameter[9][@type='boolean']]"
		[Register (".ctor", "(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;Ljava/util/Date;Ljava/lang/Double;ZZLcom/here/sdk/routing/TrafficOptimizationMode;Z)V", "")]
		public unsafe RouteOptions (global::Com.Here.Sdk.Routing.OptimizationMode optimizationMode, int alternatives, global::Java.Util.Date arrivalTime, global::Java.Util.Date departureTime, global::Java.Lang.Double speedCapInMetersPerSecond, bool enableRouteHandle, bool enableTolls, global::Com.Here.Sdk.Routing.TrafficOptimizationMode trafficOptimizationMode, bool enableTrafficOptimization) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue ((optimizationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) optimizationMode).Handle);
				__args [1] = new JniArgumentValue (alternatives);
				__args [2] = new JniArgumentValue ((arrivalTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arrivalTime).Handle);
				__args [3] = new JniArgumentValue ((departureTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) departureTime).Handle);
				__args [4] = new JniArgumentValue ((speedCapInMetersPerSecond == null) ? IntPtr.Zero : ((global::Java.Lang.Object) speedCapInMetersPerSecond).Handle);
				__args [5] = new JniArgumentValue (enableRouteHandle);
				__args [6] = new JniArgumentValue (enableTolls);
				__args [7] = new JniArgumentValue ((trafficOptimizationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trafficOptimizationMode).Handle);
				// enableTrafficOptimization moves to slot 8, after the traffic mode, matching the
				// trailing Z in the signature.
				__args [8] = new JniArgumentValue (enableTrafficOptimization);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;Ljava/util/Date;Ljava/lang/Double;ZZLcom/here/sdk/routing/TrafficOptimizationMode;Z)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;Ljava/util/Date;Ljava/lang/Double;ZZLcom/here/sdk/routing/TrafficOptimizationMode;Z)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (optimizationMode);
				global::System.GC.KeepAlive (arrivalTime);
				global::System.GC.KeepAlive (departureTime);
				global::System.GC.KeepAlive (speedCapInMetersPerSecond);
				global::System.GC.KeepAlive (trafficOptimizationMode);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOptions']/constructor[@name='RouteOptions' and count(parameter)=10 and parameter[1][@type='com.here.sdk.routing.OptimizationMode'] and parameter[2][@type='int'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.util.Date'] and parameter[5][@type='java.lang.Double'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='com.here.sdk.routing.TrafficOptimizationMode'] and parameter[9][@type='boolean'] and parameter[10][@type='int']]"
		[Register (".ctor", "(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;Ljava/util/Date;Ljava/lang/Double;ZZLcom/here/sdk/routing/TrafficOptimizationMode;ZI)V", "")]
		public unsafe RouteOptions (global::Com.Here.Sdk.Routing.OptimizationMode optimizationMode, int alternatives, global::Java.Util.Date arrivalTime, global::Java.Util.Date departureTime, global::Java.Lang.Double speedCapInMetersPerSecond, bool enableRouteHandle, bool enableTolls, global::Com.Here.Sdk.Routing.TrafficOptimizationMode trafficOptimizationMode, bool enableTrafficOptimization, int occupantsNumber) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue ((optimizationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) optimizationMode).Handle);
				__args [1] = new JniArgumentValue (alternatives);
				__args [2] = new JniArgumentValue ((arrivalTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arrivalTime).Handle);
				__args [3] = new JniArgumentValue ((departureTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) departureTime).Handle);
				__args [4] = new JniArgumentValue ((speedCapInMetersPerSecond == null) ? IntPtr.Zero : ((global::Java.Lang.Object) speedCapInMetersPerSecond).Handle);
				__args [5] = new JniArgumentValue (enableRouteHandle);
				__args [6] = new JniArgumentValue (enableTolls);
				__args [7] = new JniArgumentValue ((trafficOptimizationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trafficOptimizationMode).Handle);
				__args [8] = new JniArgumentValue (enableTrafficOptimization);
				__args [9] = new JniArgumentValue (occupantsNumber);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;Ljava/util/Date;Ljava/lang/Double;ZZLcom/here/sdk/routing/TrafficOptimizationMode;ZI)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;Ljava/util/Date;Ljava/lang/Double;ZZLcom/here/sdk/routing/TrafficOptimizationMode;ZI)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (optimizationMode);
				global::System.GC.KeepAlive (arrivalTime);
				global::System.GC.KeepAlive (departureTime);
				global::System.GC.KeepAlive (speedCapInMetersPerSecond);
				global::System.GC.KeepAlive (trafficOptimizationMode);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOptions']/constructor[@name='RouteOptions' and count(parameter)=11 and parameter[1][@type='com.here.sdk.routing.OptimizationMode'] and parameter[2][@type='int'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.util.Date'] and parameter[5][@type='java.lang.Double'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='com.here.sdk.routing.TrafficOptimizationMode'] and parameter[9][@type='boolean'] and parameter[10][@type='int'] and parameter[11][@type='boolean']]"
		[Register (".ctor", "(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;Ljava/util/Date;Ljava/lang/Double;ZZLcom/here/sdk/routing/TrafficOptimizationMode;ZIZ)V", "")]
		public unsafe RouteOptions (global::Com.Here.Sdk.Routing.OptimizationMode optimizationMode, int alternatives, global::Java.Util.Date arrivalTime, global::Java.Util.Date departureTime, global::Java.Lang.Double speedCapInMetersPerSecond, bool enableRouteHandle, bool enableTolls, global::Com.Here.Sdk.Routing.TrafficOptimizationMode trafficOptimizationMode, bool optimizeWaypointsOrder, int occupantsNumber, bool enableTrafficOptimization) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue ((optimizationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) optimizationMode).Handle);
				__args [1] = new JniArgumentValue (alternatives);
				__args [2] = new JniArgumentValue ((arrivalTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) arrivalTime).Handle);
				__args [3] = new JniArgumentValue ((departureTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) departureTime).Handle);
				__args [4] = new JniArgumentValue ((speedCapInMetersPerSecond == null) ? IntPtr.Zero : ((global::Java.Lang.Object) speedCapInMetersPerSecond).Handle);
				__args [5] = new JniArgumentValue (enableRouteHandle);
				__args [6] = new JniArgumentValue (enableTolls);
				__args [7] = new JniArgumentValue ((trafficOptimizationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trafficOptimizationMode).Handle);
				// Here slot 8 is optimizeWaypointsOrder and enableTrafficOptimization moves to
				// slot 10, whereas the ten-argument overload uses slot 8 for
				// enableTrafficOptimization. A caller switching between the two must reorder the
				// booleans, because the compiler cannot tell them apart.
				__args [8] = new JniArgumentValue (optimizeWaypointsOrder);
				__args [9] = new JniArgumentValue (occupantsNumber);
				__args [10] = new JniArgumentValue (enableTrafficOptimization);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;Ljava/util/Date;Ljava/lang/Double;ZZLcom/here/sdk/routing/TrafficOptimizationMode;ZIZ)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/OptimizationMode;ILjava/util/Date;Ljava/util/Date;Ljava/lang/Double;ZZLcom/here/sdk/routing/TrafficOptimizationMode;ZIZ)V", this, __args);
			} finally {
				// Five object arguments are kept alive here; the three booleans and two ints were
				// copied by value and need no KeepAlive.
				global::System.GC.KeepAlive (optimizationMode);
				global::System.GC.KeepAlive (arrivalTime);
				global::System.GC.KeepAlive (departureTime);
				global::System.GC.KeepAlive (speedCapInMetersPerSecond);
				global::System.GC.KeepAlive (trafficOptimizationMode);
			}
		}

	}
}
