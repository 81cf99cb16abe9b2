/*
 * Exposes Java search-model classes to C# as thin peer wrappers: each managed class holds only a
 * handle to a Java object and forwards every property read, property write and constructor call
 * through JNI. Each class has its own static JniPeerMembers, which finds fields and methods by
 * name plus JNI type descriptor, so a string such as "id.Ljava/lang/String;" must match the Java
 * declaration exactly or the lookup fails at run time. Reference values cross the boundary as JNI
 * local references. Values read back are wrapped with TransferLocalRef, so the wrapper takes
 * ownership of them. References made for writes or constructor arguments are deleted in finally
 * blocks once Java holds its own copy. PlaceSerializationError and PlaceType wrap Java enums whose
 * constants are read from static fields, and PlaceSerializationException carries one of those
 * errors.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Search {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceFilter']"
	[global::Android.Runtime.Register ("com/here/sdk/search/PlaceFilter", DoNotGenerateAcw=true)]
	public sealed partial class PlaceFilter : global::Java.Lang.Object {

		/// <summary>
		/// One instance is shared by all PlaceFilter wrappers and binds them to the Java class
		/// "com/here/sdk/search/PlaceFilter". Every field access and constructor call below
		/// resolves through it, and the class-handle properties read their JNI class reference from
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/search/PlaceFilter", typeof (PlaceFilter));

		/// <summary>
		/// Maps onto the Java field fuelTypes declared as java.util.List. The string passed to the
		/// field accessors is the field name, a dot, and the JNI descriptor of its type.
		/// </summary>
		[global::Android.Runtime.Register ("fuelTypes")]
		public global::System.Collections.IList FuelTypes {
			get {
				// GetObjectValue returns a fresh local reference to the Java list.
				// TransferLocalRef hands that reference to the JavaList wrapper, so the getter
				// leaves nothing behind to release. Each read builds a wrapper over the live Java
				// list rather than a managed copy.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("fuelTypes.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle turns the managed IList into a JNI local reference that Java
				// can store in the field.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("fuelTypes.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					// Runs even when SetValue throws. Once the field is set, Java keeps its own
					// reference to the list, so the local one is no longer needed; skipping this
					// would leave it in the thread's local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Object field typed as the Java TruckClass, read and written with the same
		/// local-reference handling as FuelTypes.
		/// </summary>
		[global::Android.Runtime.Register ("truckClass")]
		public global::Com.Here.Sdk.Transport.TruckClass TruckClass {
			get {
				// GetObject maps the Java reference to a managed TruckClass peer and takes
				// ownership of the local reference. A Java null comes back as a null property
				// value.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.TruckClass> (_members.InstanceFields.GetObjectValue ("truckClass.Lcom/here/sdk/transport/TruckClass;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// JNIEnv.ToLocalJniHandle is used here because the value is a single Java object
				// wrapper and not a collection, so JavaList is not needed.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("truckClass.Lcom/here/sdk/transport/TruckClass;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Second list field, handled the same way as FuelTypes but bound to the Java field
		/// truckFuelTypes.
		/// </summary>
		[global::Android.Runtime.Register ("truckFuelTypes")]
		public global::System.Collections.IList TruckFuelTypes {
			get {
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("truckFuelTypes.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("truckFuelTypes.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Raw JNI class handle for PlaceFilter. It is taken from the shared members object, so it
		/// stays valid as long as that object holds it. The new modifier hides the base class
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type loading related exceptions", Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding was
		/// built for. The runtime compares them with an instance's actual type when it dispatches
		/// calls through the peer.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type loading related exceptions", Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type loading related exceptions", Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the typeof (PlaceFilter) passed when _members was created.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned from a field read. The
		/// transfer value decides whether the wrapper takes over the reference or leaves it with
		/// the caller.
		/// </summary>
		internal PlaceFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceFilter']/constructor[@name='PlaceFilter' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PlaceFilter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with a zero handle. A nonzero value here means a Java peer is
			// already attached to this instance, and creating a second object would orphan the
			// first.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block is empty because the no-argument constructor creates no JNI
			// argument references that need releasing.
			try {
				// Creation has three steps in a fixed order. StartCreateInstance allocates the
				// Java object for the runtime type with signature "()V". SetHandle binds this
				// wrapper to it and takes ownership of the local reference. FinishCreateInstance
				// then runs the Java constructor on that bound object, so the handle must already
				// be set before this step.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceFilter$Ev']"
		[global::Android.Runtime.Register ("com/here/sdk/search/PlaceFilter$Ev", DoNotGenerateAcw=true)]
		public sealed partial class Ev : global::Java.Lang.Object {

			/// <summary>
			/// Members for the nested Java class, whose JNI name uses '$' between the outer and
			/// inner class names. This instance is separate from PlaceFilter's own _members and
			/// only resolves members of the nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/search/PlaceFilter$Ev", typeof (PlaceFilter.Ev));

			/// <summary>
			/// List field connectorTypeIDs on the nested Java object. Reads and writes follow the
			/// same pattern as PlaceFilter.FuelTypes.
			/// </summary>
			[global::Android.Runtime.Register ("connectorTypeIDs")]
			public global::System.Collections.IList ConnectorTypeIDs {
				get {
					return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("connectorTypeIDs.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("connectorTypeIDs.Ljava/util/List;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// The Java field is a boxed java.lang.Double and not a primitive double. It can
			/// therefore be unset; in that case GetObject yields null and the property returns
			/// null.
			/// </summary>
			[global::Android.Runtime.Register ("minPowerInKilowatts")]
			public global::Java.Lang.Double MinPowerInKilowatts {
				get {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceFields.GetObjectValue ("minPowerInKilowatts.Ljava/lang/Double;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Converts the boxed Double wrapper to a local reference. The finally block
					// releases it after the field has been written.
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("minPowerInKilowatts.Ljava/lang/Double;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// List field supplierNames, accessed like the other list fields in this file.
			/// </summary>
			[global::Android.Runtime.Register ("supplierNames")]
			public global::System.Collections.IList SupplierNames {
				get {
					return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("supplierNames.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("supplierNames.Ljava/util/List;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// JNI class handle for PlaceFilter$Ev, distinct from the outer class's class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type loading related exceptions", Justification = "Reviewed.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type loading related exceptions", Justification = "Reviewed.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Identifies PlaceFilter$Ev as the Java class this binding targets, for the
				// runtime's dispatch checks.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type loading related exceptions", Justification = "Reviewed.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java PlaceFilter$Ev reference, taking ownership according to the
			/// transfer argument.
			/// </summary>
			internal Ev (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceFilter$Ev']/constructor[@name='PlaceFilter.Ev' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Ev () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java peer is already bound to this instance.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Same allocate, bind, then construct sequence as the PlaceFilter constructor,
					// applied to the nested class's no-argument constructor.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceFoodType']"
	[global::Android.Runtime.Register ("com/here/sdk/search/PlaceFoodType", DoNotGenerateAcw=true)]
	public sealed partial class PlaceFoodType : global::Java.Lang.Object {

		/// <summary>
		/// Binds PlaceFoodType wrappers to the Java class "com/here/sdk/search/PlaceFoodType".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/search/PlaceFoodType", typeof (PlaceFoodType));

		/// <summary>
		/// String field. Unlike lists and objects, strings are copied across the boundary rather
		/// than wrapped.
		/// </summary>
		[global::Android.Runtime.Register ("id")]
		public string Id {
			get {
				// JNIEnv.GetString copies the Java string into a managed string and, through
				// TransferLocalRef, releases the local reference. Later changes to the Java field
				// do not affect the string already returned.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("id.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString makes a new Java string as a local reference. The finally block
				// deletes it once the field holds its own reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("id.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Second string field, copied in and out exactly like Id.
		/// </summary>
		[global::Android.Runtime.Register ("name")]
		public string Name {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("name.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("name.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Primitive boolean field, described by the JNI descriptor "Z".
		/// </summary>
		[global::Android.Runtime.Register ("primary")]
		public bool Primary {
			get {
				// The value crosses JNI as a plain boolean, so there is no reference to wrap or
				// delete.
				var result = _members.InstanceFields.GetBooleanValue ("primary.Z", this);
				return result;
			}
			set {
				try {
					// Writes the primitive directly. No local reference is created, which is why
					// the finally block has nothing to release.
					_members.InstanceFields.SetValue ("primary.Z", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// JNI class handle for PlaceFoodType, read from the shared members object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type loading related exceptions", Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type loading related exceptions", Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Java class this binding targets, compared by the runtime with the instance's real
			// class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type loading related exceptions", Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java PlaceFoodType reference without calling a Java constructor.
		/// </summary>
		internal PlaceFoodType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceFoodType']/constructor[@name='PlaceFoodType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe PlaceFoodType (string id) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Leaves an already-bound Java peer in place instead of constructing another.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string for id is created before the try block so that the finally block
			// always has a reference to delete, even if creation fails later.
			IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
			try {
				// One JNI argument slot, allocated on the stack. The same array is passed to both
				// the start and finish steps, so the Java constructor receives the id string
				// created above.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				// Binding must happen before FinishCreateInstance, because that step invokes the
				// constructor on this wrapper's handle.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// The Java constructor has finished with the argument by this point, so the local
				// string reference is no longer needed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceIdQuery']"
	[global::Android.Runtime.Register ("com/here/sdk/search/PlaceIdQuery", DoNotGenerateAcw=true)]
	public sealed partial class PlaceIdQuery : global::Java.Lang.Object {

		/// <summary>
		/// Binds PlaceIdQuery wrappers to the Java class "com/here/sdk/search/PlaceIdQuery".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/search/PlaceIdQuery", typeof (PlaceIdQuery));

		/// <summary>
		/// Its only field is a String id. Reads copy it into a managed string, and writes create a
		/// temporary Java string that is released afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("id")]
		public string Id {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("id.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("id.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI class handle for PlaceIdQuery.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type loading related exceptions", Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type loading related exceptions", Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Java class this binding targets, used by the runtime's dispatch checks.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type loading related exceptions", Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java PlaceIdQuery reference.
		/// </summary>
		internal PlaceIdQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceIdQuery']/constructor[@name='PlaceIdQuery' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe PlaceIdQuery (string id) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so construction is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Same single-string constructor sequence as PlaceFoodType: create the Java string,
			// allocate the object, bind it, run the constructor, then delete the string.
			IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceSerializationError']"
	[global::Android.Runtime.Register ("com/here/sdk/search/PlaceSerializationError", DoNotGenerateAcw=true)]
	public sealed partial class PlaceSerializationError : global::Java.Lang.Enum {

		/// <summary>
		/// Binds PlaceSerializationError, a wrapper over a Java enum, to its JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/search/PlaceSerializationError", typeof (PlaceSerializationError));

		/// <summary>
		/// Enum constant exposed as a static property. Each access reads the Java static field
		/// again, and GetObject maps the resulting reference to a managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Com.Here.Sdk.Search.PlaceSerializationError Unknown {
			get {
				const string __id = "UNKNOWN.Lcom/here/sdk/search/PlaceSerializationError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Search.PlaceSerializationError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Integer field on the enum constant, read through the JNI descriptor "I".
		/// </summary>
		[global::Android.Runtime.Register ("value")]
		public int Value {
			get {
				var result = _members.InstanceFields.GetInt32Value ("value.I", this);
				return result;
			}
			set {
				try {
					// The setter writes onto the enum constant itself. Every holder of that same
					// Java constant sees the new value.
					_members.InstanceFields.SetValue ("value.I", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// JNI class handle for the Java enum class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type loading related exceptions", Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type loading related exceptions", Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Java class this enum binding targets, for the runtime's dispatch checks.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type loading related exceptions", Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java enum constant. This is the path GetObject uses when it builds a
		/// peer for a constant or for an array element.
		/// </summary>
		internal PlaceSerializationError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceSerializationError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/search/PlaceSerializationError;", "")]
		public static unsafe global::Com.Here.Sdk.Search.PlaceSerializationError ValueOf (string name) {
			// Looks up a constant by its exact Java name. The name is passed as a temporary Java
			// string, which the finally block deletes after the call returns.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Calls the Java enum class's static valueOf. A name that matches no constant
				// makes Java throw, and that exception surfaces in managed code instead of a null
				// result.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/search/PlaceSerializationError;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.PlaceSerializationError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceSerializationError']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/search/PlaceSerializationError;", "")]
		public static unsafe global::Com.Here.Sdk.Search.PlaceSerializationError[] Values () {
			// Calls the Java static values(), which returns the constants in declaration order, as
			// Java enums do.
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/search/PlaceSerializationError;", null);
				// GetArray copies the returned Java array into a managed array of enum wrappers
				// and takes ownership of the local array reference.
				return (global::Com.Here.Sdk.Search.PlaceSerializationError[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Search.PlaceSerializationError));
			} finally {
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceSerializationException']"
	[global::Android.Runtime.Register ("com/here/sdk/search/PlaceSerializationException", DoNotGenerateAcw=true)]
	public sealed partial class PlaceSerializationException : global::Java.Lang.Exception {

		/// <summary>
		/// Binds PlaceSerializationException to its JNI class name. The exception derives from
		/// Java.Lang.Exception, so it can be thrown and caught as a Java exception.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/search/PlaceSerializationException", typeof (PlaceSerializationException));

		/// <summary>
		/// Error field holding one of the PlaceSerializationError constants.
		/// </summary>
		[global::Android.Runtime.Register ("error")]
		public global::Com.Here.Sdk.Search.PlaceSerializationError Error {
			get {
				// Maps the stored enum constant to its managed peer. A Java null comes back as
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.PlaceSerializationError> (_members.InstanceFields.GetObjectValue ("error.Lcom/here/sdk/search/PlaceSerializationError;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Takes a local reference to the enum constant's Java object. The finally block
				// deletes it once the field has been written.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("error.Lcom/here/sdk/search/PlaceSerializationError;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI class handle for the Java exception class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type loading related exceptions", Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type loading related exceptions", Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Java class this exception binding targets, for the runtime's dispatch checks.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type loading related exceptions", Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java exception object, for example one thrown from Java code.
		/// </summary>
		internal PlaceSerializationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceSerializationException']/constructor[@name='PlaceSerializationException' and count(parameter)=1 and parameter[1][@type='com.here.sdk.search.PlaceSerializationError']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/search/PlaceSerializationError;)V", "")]
		public unsafe PlaceSerializationException (global::Com.Here.Sdk.Search.PlaceSerializationError error) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the error's existing handle directly, or IntPtr.Zero for a Java null. No
				// new local reference is created, which is why the finally block does not delete
				// anything.
				__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/search/PlaceSerializationError;)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/search/PlaceSerializationError;)V", this, __args);
			} finally {
				// The raw handle was passed to Java without a new reference. Keeping the managed
				// error wrapper alive until now stops it from being collected and its handle
				// released while the Java constructor still uses it.
				global::System.GC.KeepAlive (error);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceType']"
	[global::Android.Runtime.Register ("com/here/sdk/search/PlaceType", DoNotGenerateAcw=true)]
	public sealed partial class PlaceType : global::Java.Lang.Enum {

		/// <summary>
		/// Binds PlaceType, a wrapper over a Java enum of place categories, to its JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/search/PlaceType", typeof (PlaceType));

		/// <summary>
		/// Each constant property reads its Java static field on every access. Getters differ only
		/// in the field name inside the descriptor string.
		/// </summary>
		[global::Android.Runtime.Register ("ADDRESS")]
		public static global::Com.Here.Sdk.Search.PlaceType Address {
			get {
				const string __id = "ADDRESS.Lcom/here/sdk/search/PlaceType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Search.PlaceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static enum constant read through its field descriptor, like Address.
		/// </summary>
		[global::Android.Runtime.Register ("AREA")]
		public static global::Com.Here.Sdk.Search.PlaceType Area {
			get {
				const string __id = "AREA.Lcom/here/sdk/search/PlaceType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Search.PlaceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static enum constant read through its field descriptor, like Address.
		/// </summary>
		[global::Android.Runtime.Register ("INTERSECTION")]
		public static global::Com.Here.Sdk.Search.PlaceType Intersection {
			get {
				const string __id = "INTERSECTION.Lcom/here/sdk/search/PlaceType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Search.PlaceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static enum constant read through its field descriptor, like Address.
		/// </summary>
		[global::Android.Runtime.Register ("POI")]
		public static global::Com.Here.Sdk.Search.PlaceType Poi {
			get {
				const string __id = "POI.Lcom/here/sdk/search/PlaceType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Search.PlaceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static enum constant read through its field descriptor, like Address.
		/// </summary>
		[global::Android.Runtime.Register ("STREET")]
		public static global::Com.Here.Sdk.Search.PlaceType Street {
			get {
				const string __id = "STREET.Lcom/here/sdk/search/PlaceType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Search.PlaceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static enum constant read through its field descriptor, like Address.
		/// </summary>
		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Com.Here.Sdk.Search.PlaceType Unknown {
			get {
				const string __id = "UNKNOWN.Lcom/here/sdk/search/PlaceType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Search.PlaceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Integer field on each PlaceType constant. Writing it changes the shared Java constant
		/// for every holder.
		/// </summary>
		[global::Android.Runtime.Register ("value")]
		public int Value {
			get {
				var result = _members.InstanceFields.GetInt32Value ("value.I", this);
				return result;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("value.I", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// JNI class handle for the Java PlaceType class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type loading related exceptions", Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type loading related exceptions", Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Java class this enum binding targets, for the runtime's dispatch checks.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type loading related exceptions", Justification = "Reviewed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java PlaceType constant when GetObject or GetArray needs a managed
		/// peer for it.
		/// </summary>
		internal PlaceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/search/PlaceType;", "")]
		public static unsafe global::Com.Here.Sdk.Search.PlaceType ValueOf (string name) {
			// Creates a temporary Java string for the name passed to the static valueOf. It is
			// deleted in the finally block whether the lookup succeeds or throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Invokes the static Java valueOf. An unmatched name makes Java throw, so callers
				// get an exception, not null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/search/PlaceType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.PlaceType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/search/PlaceType;", "")]
		public static unsafe global::Com.Here.Sdk.Search.PlaceType[] Values () {
			// Calls the Java static values() and converts the returned Java array into a managed
			// PlaceType array, one wrapper per constant.
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/search/PlaceType;", null);
				return (global::Com.Here.Sdk.Search.PlaceType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Search.PlaceType));
			} finally {
			}
		}
	}
}
