/*
 * Exposes the Java routing class IsolineOptions and its nested Calculation class to C# through
 * JNI. Every property reads or writes a Java instance field by name and type descriptor. Every
 * public constructor builds the Java object by calling the Java constructor whose signature it
 * names. Calculation carries a range type, range values, a calculation mode, a point limit and a
 * direction. IsolineOptions carries one Calculation plus car, EV car, EV truck or truck options.
 * Each class has its own static peer-members table, bound to its JNI class name, and all field,
 * constructor and type lookups go through that table.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions']"
	[Register ("com/here/sdk/routing/IsolineOptions", DoNotGenerateAcw=true)]
	public sealed class IsolineOptions : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions.Calculation']"
		[Register ("com/here/sdk/routing/IsolineOptions$Calculation", DoNotGenerateAcw=true)]
		public sealed class Calculation : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions.Calculation']/field[@name='isolineCalculationMode']"
			[Register ("isolineCalculationMode")]
			public global::Com.Here.Sdk.Routing.IsolineCalculationMode? IsolineCalculationMode {
				// Each read crosses JNI and fetches the field from the live Java object, so a
				// value changed on the Java side shows up here; this property keeps no managed
				// copy of its own.
				get {
					// The id is the Java field name, a dot, then the field's JNI type descriptor.
					// Both halves must match the Java class exactly, or the field lookup fails at
					// run time.
					const string __id = "isolineCalculationMode.Lcom/here/sdk/routing/IsolineCalculationMode;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// TransferLocalRef hands the local reference returned by the field read to the
					// wrapper, which takes over releasing it. That is why this getter has no
					// DeleteLocalRef, unlike the setter below.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IsolineCalculationMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "isolineCalculationMode.Lcom/here/sdk/routing/IsolineCalculationMode;";
					// The managed value becomes a new local reference that this setter owns and
					// must release itself.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						// Deleting the local reference in finally frees the JNI local slot even if
						// SetValue throws. The Java field holds its own reference to the stored
						// object, so the stored value stays reachable after the delete.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions.Calculation']/field[@name='isolineDirection']"
			[Register ("isolineDirection")]
			public global::Com.Here.Sdk.Routing.RoutePlaceDirection? IsolineDirection {
				// Same read pattern as IsolineCalculationMode, with the descriptor naming
				// RoutePlaceDirection. The getter and setter descriptors must stay identical, or
				// one side reaches a different field signature than the other.
				get {
					const string __id = "isolineDirection.Lcom/here/sdk/routing/RoutePlaceDirection;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutePlaceDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "isolineDirection.Lcom/here/sdk/routing/RoutePlaceDirection;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions.Calculation']/field[@name='maxPoints']"
			[Register ("maxPoints")]
			public global::Java.Lang.Integer? MaxPoints {
				get {
					// maxPoints is stored as a boxed java.lang.Integer rather than a primitive
					// int, so the field can hold Java null. The descriptor Ljava/lang/Integer;
					// must name that boxed type, not the primitive I.
					const string __id = "maxPoints.Ljava/lang/Integer;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "maxPoints.Ljava/lang/Integer;";
					// A managed Integer peer is turned into a fresh local reference here, and that
					// reference is released in finally exactly as for the object-typed fields.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions.Calculation']/field[@name='rangeType']"
			[Register ("rangeType")]
			public global::Com.Here.Sdk.Routing.IsolineRangeType? RangeType {
				get {
					const string __id = "rangeType.Lcom/here/sdk/routing/IsolineRangeType;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IsolineRangeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "rangeType.Lcom/here/sdk/routing/IsolineRangeType;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions.Calculation']/field[@name='rangeValues']"
			[Register ("rangeValues")]
			public global::System.Collections.IList? RangeValues {
				// This getter returns the non-generic IList, while every constructor takes
				// IList<Java.Lang.Integer>. Code reading the list back therefore gets untyped
				// elements.
				get {
					const string __id = "rangeValues.Ljava/util/List;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// JavaList.FromJniHandle wraps the java.util.List handle read from the field;
					// with TransferLocalRef it also takes over the local reference that the read
					// produced.
					return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "rangeValues.Ljava/util/List;";
					// The list setter uses JavaList.ToLocalJniHandle instead of
					// JNIEnv.ToLocalJniHandle, turning the managed list into a java.util.List
					// local reference. That reference is stored in the field and then released in
					// finally.
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Gives other binding code in this assembly the raw JNI class reference of
			/// IsolineOptions$Calculation, taken from the same table that every member access below
			/// uses.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// One static table serves all Calculation instances and is keyed by the JNI class
			/// name. The $ separates the nested class from IsolineOptions, as Java names inner
			/// classes. Every field access, constructor call and type query in Calculation goes
			/// through this table, so the string must equal the Java class name exactly.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/IsolineOptions$Calculation", typeof (Calculation));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returning this class's own table makes the inherited Java.Lang.Object machinery
				// resolve members against IsolineOptions$Calculation.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// ThresholdClass and ThresholdType report the Java class and the managed type this
				// binding stands for. The base class uses them to recognise objects of exactly
				// this bound type.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// Returns the managed type recorded in _members, which is Calculation as passed
				// when the table was created.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object instead of creating one. The transfer value tells the
			/// base class how to treat the given reference: take it over, or leave it to the
			/// caller.
			/// </summary>
			internal Calculation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions.Calculation']/constructor[@name='IsolineOptions.Calculation' and count(parameter)=2 and parameter[1][@type='com.here.sdk.routing.IsolineRangeType'] and parameter[2][@type='java.util.List&lt;java.lang.Integer&gt;']]"
			[Register (".ctor", "(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;)V", "")]
			public unsafe Calculation (global::Com.Here.Sdk.Routing.IsolineRangeType? rangeType, global::System.Collections.Generic.IList<global::Java.Lang.Integer>? rangeValues)
        : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call passes IntPtr.Zero, so Handle is normally still empty at this
				// point. A non-zero Handle means a Java object is already bound to this peer, and
				// creating a second one must be skipped.
				if (Handle != IntPtr.Zero)
					return;

				// The list is the only argument that needs conversion. It yields a fresh local
				// reference, which is why DeleteLocalRef appears in finally for it alone.
				IntPtr native_rangeValues = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (rangeValues);
				try {
					// The argument array lives on the stack. Its length, 2, and its slot order
					// must match the two descriptors in the signature string passed to both create
					// calls.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null rangeType is sent as IntPtr.Zero, which Java receives as null.
					// Otherwise the peer's existing Handle is reused, so no extra local reference
					// is created for this argument.
					__args [0] = new JniArgumentValue ((rangeType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rangeType).Handle);
					__args [1] = new JniArgumentValue (native_rangeValues);
					// StartCreateInstance creates the Java object through the constructor with
					// this signature, for the runtime type of this. SetHandle binds the returned
					// local reference to this peer and takes it over. FinishCreateInstance then
					// completes creation with the same signature and arguments, so the signature
					// string must be identical in both calls.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;)V", this, __args);
				} finally {
									// This runs even when creation throws, so the list's local
									// reference never leaks.
									global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rangeValues);
				// KeepAlive holds the managed arguments reachable until the Java calls have
				// returned. Their peers therefore cannot be collected or finalized while their
				// handles are still in use through __args.
				global::System.GC.KeepAlive (rangeType);
				global::System.GC.KeepAlive (rangeValues);
								}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions.Calculation']/constructor[@name='IsolineOptions.Calculation' and count(parameter)=3 and parameter[1][@type='com.here.sdk.routing.IsolineRangeType'] and parameter[2][@type='java.util.List&lt;java.lang.Integer&gt;'] and parameter[3][@type='com.here.sdk.routing.IsolineCalculationMode']]"
			[Register (".ctor", "(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;Lcom/here/sdk/routing/IsolineCalculationMode;)V", "")]
			public unsafe Calculation (global::Com.Here.Sdk.Routing.IsolineRangeType? rangeType, global::System.Collections.Generic.IList<global::Java.Lang.Integer>? rangeValues, global::Com.Here.Sdk.Routing.IsolineCalculationMode? isolineCalculationMode)
        : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same creation steps as the two-argument constructor, with isolineCalculationMode
				// added as a third argument after the list.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_rangeValues = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (rangeValues);
				try {
					// Three slots, one per descriptor in order: range type, list, calculation
					// mode.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((rangeType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rangeType).Handle);
					__args [1] = new JniArgumentValue (native_rangeValues);
					// A null calculation mode goes to Java as null through IntPtr.Zero, the same
					// way as a null rangeType.
					__args [2] = new JniArgumentValue ((isolineCalculationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) isolineCalculationMode).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;Lcom/here/sdk/routing/IsolineCalculationMode;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;Lcom/here/sdk/routing/IsolineCalculationMode;)V", this, __args);
				} finally {
									global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rangeValues);
				global::System.GC.KeepAlive (rangeType);
				global::System.GC.KeepAlive (rangeValues);
				global::System.GC.KeepAlive (isolineCalculationMode);
								}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions.Calculation']/constructor[@name='IsolineOptions.Calculation' and count(parameter)=5 and parameter[1][@type='com.here.sdk.routing.IsolineRangeType'] and parameter[2][@type='java.util.List&lt;java.lang.Integer&gt;'] and parameter[3][@type='com.here.sdk.routing.IsolineCalculationMode'] and parameter[4][@type='java.lang.Integer'] and parameter[5][@type='com.here.sdk.routing.RoutePlaceDirection']]"
			[Register (".ctor", "(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;Lcom/here/sdk/routing/IsolineCalculationMode;Ljava/lang/Integer;Lcom/here/sdk/routing/RoutePlaceDirection;)V", "")]
			public unsafe Calculation (global::Com.Here.Sdk.Routing.IsolineRangeType? rangeType, global::System.Collections.Generic.IList<global::Java.Lang.Integer>? rangeValues, global::Com.Here.Sdk.Routing.IsolineCalculationMode? isolineCalculationMode, global::Java.Lang.Integer? maxPoints, global::Com.Here.Sdk.Routing.RoutePlaceDirection? isolineDirection)
        : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Fullest overload, with all five Calculation values in the order of the Java
				// signature.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_rangeValues = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (rangeValues);
				try {
					// Five slots in signature order. For example, with maxPoints and
					// isolineDirection both null, slots 3 and 4 hold IntPtr.Zero, so the Java
					// constructor receives null for both, while slots 0 to 2 carry the range type,
					// the list and the mode.
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue ((rangeType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rangeType).Handle);
					__args [1] = new JniArgumentValue (native_rangeValues);
					__args [2] = new JniArgumentValue ((isolineCalculationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) isolineCalculationMode).Handle);
					// maxPoints is passed as the handle of its boxed Integer peer, matching the
					// Ljava/lang/Integer; descriptor in the signature.
					__args [3] = new JniArgumentValue ((maxPoints == null) ? IntPtr.Zero : ((global::Java.Lang.Object) maxPoints).Handle);
					__args [4] = new JniArgumentValue ((isolineDirection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) isolineDirection).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;Lcom/here/sdk/routing/IsolineCalculationMode;Ljava/lang/Integer;Lcom/here/sdk/routing/RoutePlaceDirection;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;Lcom/here/sdk/routing/IsolineCalculationMode;Ljava/lang/Integer;Lcom/here/sdk/routing/RoutePlaceDirection;)V", this, __args);
				} finally {
									global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rangeValues);
				global::System.GC.KeepAlive (rangeType);
				global::System.GC.KeepAlive (rangeValues);
				global::System.GC.KeepAlive (isolineCalculationMode);
				// maxPoints and isolineDirection are kept alive too, because their handles were
				// placed into __args without new references.
				global::System.GC.KeepAlive (maxPoints);
				global::System.GC.KeepAlive (isolineDirection);
								}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions.Calculation']/constructor[@name='IsolineOptions.Calculation' and count(parameter)=3 and parameter[1][@type='com.here.sdk.routing.IsolineRangeType'] and parameter[2][@type='java.util.List&lt;java.lang.Integer&gt;'] and parameter[3][@type='com.here.sdk.routing.RoutePlaceDirection']]"
			[Register (".ctor", "(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;Lcom/here/sdk/routing/RoutePlaceDirection;)V", "")]
			public unsafe Calculation (global::Com.Here.Sdk.Routing.IsolineRangeType? rangeType, global::System.Collections.Generic.IList<global::Java.Lang.Integer>? rangeValues, global::Com.Here.Sdk.Routing.RoutePlaceDirection? isolineDirection)
        : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// This overload has the same arity as the calculation-mode overload and differs
				// only in its third parameter type. Both types are nullable references, so a call
				// with a bare null as the third argument is ambiguous and needs a cast to compile.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_rangeValues = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (rangeValues);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((rangeType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rangeType).Handle);
					__args [1] = new JniArgumentValue (native_rangeValues);
					// The direction takes slot 2 here, whereas in the five-argument overload it is
					// slot 4. Each signature string fixes its own order.
					__args [2] = new JniArgumentValue ((isolineDirection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) isolineDirection).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;Lcom/here/sdk/routing/RoutePlaceDirection;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;Lcom/here/sdk/routing/RoutePlaceDirection;)V", this, __args);
				} finally {
									// Only the converted list owns a local reference that must be
									// deleted; the other arguments only need KeepAlive.
									global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rangeValues);
				global::System.GC.KeepAlive (rangeType);
				global::System.GC.KeepAlive (rangeValues);
				global::System.GC.KeepAlive (isolineDirection);
								}
			}

		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions']/field[@name='calculationOptions']"
		[Register ("calculationOptions")]
		public global::Com.Here.Sdk.Routing.IsolineOptions.Calculation? CalculationOptions {
			// Returns a Calculation wrapper for the Java object this field refers to. Setting
			// properties on that wrapper writes fields of that same Java object, through
			// Calculation's own setters.
			get {
				const string __id = "calculationOptions.Lcom/here/sdk/routing/IsolineOptions$Calculation;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IsolineOptions.Calculation> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "calculationOptions.Lcom/here/sdk/routing/IsolineOptions$Calculation;";
				// A Calculation value is passed on as a new local reference to its Java object,
				// and that reference is released in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions']/field[@name='carOptions']"
		[Register ("carOptions")]
		public global::Com.Here.Sdk.Routing.CarOptions? CarOptions {
			// The vehicle option fields are read and written independently. Nothing in these
			// accessors clears the other vehicle fields when one of them is set.
			get {
				const string __id = "carOptions.Lcom/here/sdk/routing/CarOptions;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.CarOptions> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "carOptions.Lcom/here/sdk/routing/CarOptions;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions']/field[@name='evCarOptions']"
		[Register ("evCarOptions")]
		public global::Com.Here.Sdk.Routing.EVCarOptions? EvCarOptions {
			// The descriptor names EVCarOptions with capital EV, matching the Java type, while the
			// field name itself stays evCarOptions.
			get {
				const string __id = "evCarOptions.Lcom/here/sdk/routing/EVCarOptions;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.EVCarOptions> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "evCarOptions.Lcom/here/sdk/routing/EVCarOptions;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions']/field[@name='evTruckOptions']"
		[Register ("evTruckOptions")]
		public global::Com.Here.Sdk.Routing.EVTruckOptions? EvTruckOptions {
			// Like evCarOptions, the field name and the type in the descriptor differ in case, and
			// both must match the Java declaration.
			get {
				const string __id = "evTruckOptions.Lcom/here/sdk/routing/EVTruckOptions;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.EVTruckOptions> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "evTruckOptions.Lcom/here/sdk/routing/EVTruckOptions;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions']/field[@name='truckOptions']"
		[Register ("truckOptions")]
		public global::Com.Here.Sdk.Routing.TruckOptions? TruckOptions {
			// Same pattern for truck options; the getter and setter must use identical ids.
			get {
				const string __id = "truckOptions.Lcom/here/sdk/routing/TruckOptions;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TruckOptions> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "truckOptions.Lcom/here/sdk/routing/TruckOptions;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Raw JNI class reference of IsolineOptions, from the outer class's own table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Table for the outer class, keyed by com/here/sdk/routing/IsolineOptions. It is separate
		/// from Calculation's table, so each class resolves only its own fields and constructors.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/IsolineOptions", typeof (IsolineOptions));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Ties inherited member lookups for this peer to the IsolineOptions table rather than
			// Calculation's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Same threshold pair as in Calculation, reported here for the outer class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing IsolineOptions Java object; the transfer value says how the given
		/// reference is handled.
		/// </summary>
		internal IsolineOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions']/constructor[@name='IsolineOptions' and count(parameter)=2 and parameter[1][@type='com.here.sdk.routing.IsolineOptions.Calculation'] and parameter[2][@type='com.here.sdk.routing.CarOptions']]"
		[Register (".ctor", "(Lcom/here/sdk/routing/IsolineOptions$Calculation;Lcom/here/sdk/routing/CarOptions;)V", "")]
		public unsafe IsolineOptions (global::Com.Here.Sdk.Routing.IsolineOptions.Calculation? calculationOptions, global::Com.Here.Sdk.Routing.CarOptions? carOptions)
        : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The four public constructors each pair a Calculation with one vehicle options type
			// and differ only in their second parameter type. A bare null as the second argument
			// is therefore ambiguous and needs a cast to choose an overload.
			if (Handle != IntPtr.Zero)
				return;

			// No argument here needs conversion, so unlike the Calculation constructors, the
			// finally block has no local reference to delete, only KeepAlive calls.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Calculation reaches Java as null through IntPtr.Zero, as does a null
				// vehicle options value in slot 1.
				__args [0] = new JniArgumentValue ((calculationOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) calculationOptions).Handle);
				__args [1] = new JniArgumentValue ((carOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) carOptions).Handle);
				// The signature string passed to both create calls must list Calculation with its
				// $ name first, then the vehicle type, in the same order as __args.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/IsolineOptions$Calculation;Lcom/here/sdk/routing/CarOptions;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/IsolineOptions$Calculation;Lcom/here/sdk/routing/CarOptions;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (calculationOptions);
				global::System.GC.KeepAlive (carOptions);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions']/constructor[@name='IsolineOptions' and count(parameter)=2 and parameter[1][@type='com.here.sdk.routing.IsolineOptions.Calculation'] and parameter[2][@type='com.here.sdk.routing.EVCarOptions']]"
		[Register (".ctor", "(Lcom/here/sdk/routing/IsolineOptions$Calculation;Lcom/here/sdk/routing/EVCarOptions;)V", "")]
		public unsafe IsolineOptions (global::Com.Here.Sdk.Routing.IsolineOptions.Calculation? calculationOptions, global::Com.Here.Sdk.Routing.EVCarOptions? evCarOptions)
        : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Overload for EV car options. The creation steps are the same as for car options, and
			// only the second descriptor differs.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((calculationOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) calculationOptions).Handle);
				__args [1] = new JniArgumentValue ((evCarOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) evCarOptions).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/IsolineOptions$Calculation;Lcom/here/sdk/routing/EVCarOptions;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/IsolineOptions$Calculation;Lcom/here/sdk/routing/EVCarOptions;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (calculationOptions);
				global::System.GC.KeepAlive (evCarOptions);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions']/constructor[@name='IsolineOptions' and count(parameter)=2 and parameter[1][@type='com.here.sdk.routing.IsolineOptions.Calculation'] and parameter[2][@type='com.here.sdk.routing.EVTruckOptions']]"
		[Register (".ctor", "(Lcom/here/sdk/routing/IsolineOptions$Calculation;Lcom/here/sdk/routing/EVTruckOptions;)V", "")]
		public unsafe IsolineOptions (global::Com.Here.Sdk.Routing.IsolineOptions.Calculation? calculationOptions, global::Com.Here.Sdk.Routing.EVTruckOptions? evTruckOptions)
        : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Overload for EV truck options. The second slot carries the EVTruckOptions handle.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((calculationOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) calculationOptions).Handle);
				__args [1] = new JniArgumentValue ((evTruckOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) evTruckOptions).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/IsolineOptions$Calculation;Lcom/here/sdk/routing/EVTruckOptions;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/IsolineOptions$Calculation;Lcom/here/sdk/routing/EVTruckOptions;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (calculationOptions);
				global::System.GC.KeepAlive (evTruckOptions);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions']/constructor[@name='IsolineOptions' and count(parameter)=2 and parameter[1][@type='com.here.sdk.routing.IsolineOptions.Calculation'] and parameter[2][@type='com.here.sdk.routing.TruckOptions']]"
		[Register (".ctor", "(Lcom/here/sdk/routing/IsolineOptions$Calculation;Lcom/here/sdk/routing/TruckOptions;)V", "")]
		public unsafe IsolineOptions (global::Com.Here.Sdk.Routing.IsolineOptions.Calculation? calculationOptions, global::Com.Here.Sdk.Routing.TruckOptions? truckOptions)
        : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Overload for truck options, the last of the four two-argument constructors.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((calculationOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) calculationOptions).Handle);
				__args [1] = new JniArgumentValue ((truckOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) truckOptions).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/IsolineOptions$Calculation;Lcom/here/sdk/routing/TruckOptions;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/IsolineOptions$Calculation;Lcom/here/sdk/routing/TruckOptions;)V", this, __args);
			} finally {
				// Both arguments stay reachable until the Java object has been created and bound
				// to this peer.
				global::System.GC.KeepAlive (calculationOptions);
				global::System.GC.KeepAlive (truckOptions);
			}
		}

	}
}
