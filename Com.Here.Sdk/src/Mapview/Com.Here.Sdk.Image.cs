/*
 * Exposes a group of Java map-view classes to C# by passing most members through JNI to their Java
 * counterparts. MapError wraps a Java enum whose constants, int value field, valueOf and values
 * are read from Java on each call rather than cached. MapFeatures and MapFeatureModes carry string
 * constants and a no-argument constructor. MapImage builds a Java image object from bytes or a
 * file path, and MapImageFactory offers static builders that return MapImage wrappers. Each class
 * holds a static _members table keyed by its Java class name, and every call looks up fields and
 * methods in that table by name plus JNI type descriptor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {
	/// <java-name>
	/// com/here/sdk/mapview/MapError
	/// </java-name>
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapError", DoNotGenerateAcw=true)]
	public sealed partial class MapError : global::Java.Lang.Enum {
		/// <summary>
		/// JNI class reference of the Java MapError class, taken from the shared _members table;
		/// this getter neither creates nor frees it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <java-name>
		/// value
		/// </java-name>
		[global::Android.Runtime.Register ("value")]
		public int Value {
			get {
				const string __id = "value.I";
				// Reads the int straight from the Java object on every get; no copy of it is kept
				// on the managed side.
				int __ret = _members.InstanceFields.GetInt32Value (__id, this);
				return __ret;
			}
			set {
				// Uses the same field id as the getter, so the setter writes the very field the
				// getter reads.
				const string __id = "value.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <java-name>
		/// INVALID_RENDER_TARGET
		/// </java-name>
		[global::Android.Runtime.Register ("INVALID_RENDER_TARGET")]
		public static MapError InvalidRenderTarget {
			get {
				// The part after the dot is the field's JNI type, so the lookup finds the static
				// constant of type MapError and no other field of that name.
				const string __id = "INVALID_RENDER_TARGET.Lcom/here/sdk/mapview/MapError;";
				try {
					// The static field read yields a local reference; TransferLocalRef hands it to
					// the returned wrapper, so this getter must not delete it. Each access repeats
					// the JNI lookup.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapError> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <java-name>
		/// INVALID_SCENE
		/// </java-name>
		[global::Android.Runtime.Register ("INVALID_SCENE")]
		public static MapError InvalidScene {
			get {
				// Same lookup-and-wrap steps as InvalidRenderTarget; only the Java constant name
				// in the id differs.
				const string __id = "INVALID_SCENE.Lcom/here/sdk/mapview/MapError;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapError> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <java-name>
		/// INVALID_STATE
		/// </java-name>
		[global::Android.Runtime.Register ("INVALID_STATE")]
		public static MapError InvalidState {
			get {
				const string __id = "INVALID_STATE.Lcom/here/sdk/mapview/MapError;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapError> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <java-name>
		/// OPERATION_IN_PROGRESS
		/// </java-name>
		[global::Android.Runtime.Register ("OPERATION_IN_PROGRESS")]
		public static MapError OperationInProgress {
			get {
				const string __id = "OPERATION_IN_PROGRESS.Lcom/here/sdk/mapview/MapError;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapError> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps an existing Java object handle, with transfer saying whether this wrapper takes
		/// over the given JNI reference; the getters and ValueOf reach it through GetObject.
		/// </summary>
		internal MapError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// valueOf
		/// </java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/mapview/MapError;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapError ValueOf (string name)
		{
			// Converts the managed string into a Java string held as a local reference, which the
			// finally block frees even when the call throws, because JNI local references are a
			// limited resource.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One argument slot on the stack avoids a heap allocation; the slot count must
				// match the single parameter in the method descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Calls the Java enum's static valueOf(String); as with any Java enum, a name
				// matching no constant is rejected on the Java side.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/mapview/MapError;", __args);
				// The local reference returned by Java is handed to the wrapper, which takes
				// ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <java-name>
		/// values
		/// </java-name>
		[global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/mapview/MapError;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapError[] Values ()
		{
			try {
				// null is passed as the argument block because values() takes no arguments.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/mapview/MapError;", null);
				// JNIEnv.GetArray turns the returned Java array into a managed MapError array and
				// takes ownership of the array's local reference.
				return (global::Com.Here.Sdk.Mapview.MapError[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Mapview.MapError));
			} finally {
			}
		}

		/// <summary>
		/// Member table shared by all MapError members; it ties the Java class name to the managed
		/// type, and every field and method id above is looked up through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapError", typeof (MapError));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the Java.Lang.Object base class the same table, so base-class calls act on
			// MapError's Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Java class handle the base class uses as the threshold when it looks up members for
			// this type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass; both come from _members, so they always name
			// the same class.
			get { return _members.ManagedPeerType; }
		}
	}

	/// <java-name>
	/// com/here/sdk/mapview/MapFeatureModes
	/// </java-name>
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapFeatureModes", DoNotGenerateAcw=true)]
	public sealed partial class MapFeatureModes : global::Java.Lang.Object {
		/// <java-name>
		/// BUILDING_FOOTPRINTS_ALL
		/// </java-name>
		[global::Android.Runtime.Register ("BUILDING_FOOTPRINTS_ALL")]
		public const string BuildingFootprintsAll = "all";
		/// <java-name>
		/// CONGESTION_ZONES_ALL
		/// </java-name>
		[global::Android.Runtime.Register ("CONGESTION_ZONES_ALL")]
		public const string CongestionZonesAll = "all";
		/// <java-name>
		/// DEFAULT
		/// </java-name>
		[global::Android.Runtime.Register ("DEFAULT")]
		public const string Default = "";
		/// <java-name>
		/// ENVIRONMENTAL_ZONES_ALL
		/// </java-name>
		[global::Android.Runtime.Register ("ENVIRONMENTAL_ZONES_ALL")]
		public const string EnvironmentalZonesAll = "all";
		/// <java-name>
		/// EXTRUDED_BUILDINGS_ALL
		/// </java-name>
		[global::Android.Runtime.Register ("EXTRUDED_BUILDINGS_ALL")]
		public const string ExtrudedBuildingsAll = "all";
		/// <java-name>
		/// ROAD_EXIT_LABELS_ALL
		/// </java-name>
		[global::Android.Runtime.Register ("ROAD_EXIT_LABELS_ALL")]
		public const string RoadExitLabelsAll = "all";
		/// <java-name>
		/// ROAD_EXIT_LABELS_NUMBERS_ONLY
		/// </java-name>
		[global::Android.Runtime.Register ("ROAD_EXIT_LABELS_NUMBERS_ONLY")]
		public const string RoadExitLabelsNumbersOnly = "numbers only";
		/// <java-name>
		/// SHADOWS_ALL
		/// </java-name>
		[global::Android.Runtime.Register ("SHADOWS_ALL")]
		public const string ShadowsAll = "all";
		/// <java-name>
		/// TRAFFIC_FLOW_JAPAN_WITHOUT_FREE_FLOW
		/// </java-name>
		[global::Android.Runtime.Register ("TRAFFIC_FLOW_JAPAN_WITHOUT_FREE_FLOW")]
		public const string TrafficFlowJapanWithoutFreeFlow = "japan without free flow";
		/// <java-name>
		/// TRAFFIC_FLOW_WITHOUT_FREE_FLOW
		/// </java-name>
		[global::Android.Runtime.Register ("TRAFFIC_FLOW_WITHOUT_FREE_FLOW")]
		public const string TrafficFlowWithoutFreeFlow = "without free flow";
		/// <java-name>
		/// TRAFFIC_FLOW_WITH_FREE_FLOW
		/// </java-name>
		[global::Android.Runtime.Register ("TRAFFIC_FLOW_WITH_FREE_FLOW")]
		public const string TrafficFlowWithFreeFlow = "with free flow";
		/// <java-name>
		/// TRAFFIC_INCIDENTS_ALL
		/// </java-name>
		[global::Android.Runtime.Register ("TRAFFIC_INCIDENTS_ALL")]
		public const string TrafficIncidentsAll = "all";
		/// <summary>
		/// Several mode constants above share the value "all", so a mode string alone does not tell
		/// which feature it belongs to. This is the JNI class reference of the Java MapFeatureModes
		/// class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps a Java object created elsewhere instead of constructing a new one.
		/// </summary>
		internal MapFeatureModes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MapFeatureModes () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor starts with no handle; if one is present anyway, a Java object
			// is already bound, so a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two-phase creation: StartCreateInstance allocates the Java object for the
				// no-argument constructor "()V" and returns a local reference.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is bound before FinishCreateInstance because that call receives this
				// wrapper and runs the Java constructor on the object it refers to.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Member table for the Java MapFeatureModes class; the constructor above finds its Java
		/// constructor through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapFeatureModes", typeof (MapFeatureModes));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands this class's member table to the base class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Java class handle the base class uses as the threshold when it looks up members for
			// this type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with ThresholdClass, read from the same table.
			get { return _members.ManagedPeerType; }
		}
	}

	/// <java-name>
	/// com/here/sdk/mapview/MapFeatures
	/// </java-name>
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapFeatures", DoNotGenerateAcw=true)]
	public sealed partial class MapFeatures : global::Java.Lang.Object {
		/// <java-name>
		/// BUILDING_FOOTPRINTS
		/// </java-name>
		[global::Android.Runtime.Register ("BUILDING_FOOTPRINTS")]
		public const string BuildingFootprints = "building footprints";
		/// <java-name>
		/// CONGESTION_ZONES
		/// </java-name>
		[global::Android.Runtime.Register ("CONGESTION_ZONES")]
		public const string CongestionZones = "congestion zones";
		/// <java-name>
		/// ENVIRONMENTAL_ZONES
		/// </java-name>
		[global::Android.Runtime.Register ("ENVIRONMENTAL_ZONES")]
		public const string EnvironmentalZones = "environmental zones";
		/// <java-name>
		/// EXTRUDED_BUILDINGS
		/// </java-name>
		[global::Android.Runtime.Register ("EXTRUDED_BUILDINGS")]
		public const string ExtrudedBuildings = "building extruded";
		/// <java-name>
		/// ROAD_EXIT_LABELS
		/// </java-name>
		[global::Android.Runtime.Register ("ROAD_EXIT_LABELS")]
		public const string RoadExitLabels = "road exit labels";
		/// <java-name>
		/// SHADOWS
		/// </java-name>
		[global::Android.Runtime.Register ("SHADOWS")]
		public const string Shadows = "shadows";
		/// <java-name>
		/// TRAFFIC_FLOW
		/// </java-name>
		[global::Android.Runtime.Register ("TRAFFIC_FLOW")]
		public const string TrafficFlow = "traffic flow";
		/// <java-name>
		/// TRAFFIC_INCIDENTS
		/// </java-name>
		[global::Android.Runtime.Register ("TRAFFIC_INCIDENTS")]
		public const string TrafficIncidents = "traffic incidents";
		/// <summary>
		/// The string constants above are C# consts, copied into calling code at compile time and
		/// read with no JNI call; this class reference is needed only for construction and
		/// wrapping.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps a Java MapFeatures object created elsewhere.
		/// </summary>
		internal MapFeatures (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MapFeatures () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the new local reference to this wrapper before FinishCreateInstance, which
				// takes this and runs the Java constructor on that object.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Member table for the Java MapFeatures class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapFeatures", typeof (MapFeatures));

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
	}

	/// <java-name>
	/// com/here/sdk/mapview/MapImage
	/// </java-name>
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapImage", DoNotGenerateAcw=true)]
	public sealed partial class MapImage : global::Com.Here.NativeBase {

		/// <summary>
		/// JNI class reference of the Java MapImage class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used when Java hands back an existing image, as the MapImageFactory methods do through
		/// GetObject.
		/// </summary>
		internal MapImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "([BLcom/here/sdk/mapview/ImageFormat;)V", "")]
		public unsafe MapImage (byte[] pixelData, global::Com.Here.Sdk.Mapview.ImageFormat imageFormat) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed bytes into a new Java byte array held as a local reference, so
			// the whole buffer is copied before the constructor runs.
			IntPtr native_pixelData = JNIEnv.NewArray (pixelData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_pixelData);
				// A null imageFormat is passed as a Java null (IntPtr.Zero) rather than rejected
				// here; any check is left to the Java constructor.
				__args [1] = new JniArgumentValue (imageFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageFormat).Handle);
				// The descriptor reads byte array, ImageFormat, returns void, and its order must
				// match the two slots above.
				var __rm = _members.InstanceMethods.StartCreateInstance ("([BLcom/here/sdk/mapview/ImageFormat;)V", GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// The same argument block goes to FinishCreateInstance, which runs the Java
				// constructor with it.
				_members.InstanceMethods.FinishCreateInstance ("([BLcom/here/sdk/mapview/ImageFormat;)V", this, __args);
			} finally {
				if (pixelData != null) {
					// Copies the Java array back into pixelData, so changes made on the Java side
					// reach the caller, then frees the local reference; both steps are skipped for
					// a null array.
					JNIEnv.CopyArray (native_pixelData, pixelData);
					JNIEnv.DeleteLocalRef (native_pixelData);
				}
				// Keeps the managed array and the format wrapper reachable until the JNI calls
				// end, since only raw handles sit in __args and a finalizer could otherwise
				// release imageFormat's Java reference mid-call.
				global::System.GC.KeepAlive (pixelData);
				global::System.GC.KeepAlive (imageFormat);
			}
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "([BLcom/here/sdk/mapview/ImageFormat;JJ)V", "")]
		public unsafe MapImage (byte[] imageData, global::Com.Here.Sdk.Mapview.ImageFormat imageFormat, long width, long height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_imageData = JNIEnv.NewArray (imageData);
			try {
				// Four slots for bytes, format, width and height, in the order the descriptor
				// ([BLcom/here/sdk/mapview/ImageFormat;JJ)V lists them.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_imageData);
				__args [1] = new JniArgumentValue (imageFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageFormat).Handle);
				// Width and height travel as Java longs (J) with no range check here; for example
				// 256 and 128 arrive unchanged.
				__args [2] = new JniArgumentValue (width);
				__args [3] = new JniArgumentValue (height);
				var __rm = _members.InstanceMethods.StartCreateInstance ("([BLcom/here/sdk/mapview/ImageFormat;JJ)V", GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([BLcom/here/sdk/mapview/ImageFormat;JJ)V", this, __args);
			} finally {
				if (imageData != null) {
					// Same copy-back and release as in the two-argument constructor.
					JNIEnv.CopyArray (native_imageData, imageData);
					JNIEnv.DeleteLocalRef (native_imageData);
				}
				// Same reason as in the two-argument constructor: the managed objects must outlive
				// the JNI calls that use their handles.
				global::System.GC.KeepAlive (imageData);
				global::System.GC.KeepAlive (imageFormat);
			}
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;JJ)V", "")]
		public unsafe MapImage (string filePath, long width, long height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The path becomes a Java string held as a local reference and freed in the finally
			// block.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_filePath);
				// Width then height follow the path, matching (Ljava/lang/String;JJ)V.
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;JJ)V", GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;JJ)V", this, __args);
			} finally {
				// No GC.KeepAlive is needed because the only object argument is a Java string this
				// method created and owns.
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		/// <summary>
		/// Member table for the Java MapImage class, used by all three constructors.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapImage", typeof (MapImage));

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
	}

	/// <java-name>
	/// com/here/sdk/mapview/MapImageFactory
	/// </java-name>
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapImageFactory", DoNotGenerateAcw=true)]
	public partial class MapImageFactory : global::Java.Lang.Object {
		/// <summary>
		/// JNI class reference of the Java MapImageFactory class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The only constructor is protected and merely wraps a handle; the static methods below
		/// are how the class is used.
		/// </summary>
		protected MapImageFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// fromBitmap
		/// </java-name>
		[global::Android.Runtime.Register ("fromBitmap", "(Landroid/graphics/Bitmap;)Lcom/here/sdk/mapview/MapImage;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapImage FromBitmap (global::Android.Graphics.Bitmap bitmap)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bitmap is sent as a Java null; how that is handled is up to the Java
				// method.
				__args [0] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				// Static call whose result comes back as a local reference to a Java MapImage.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromBitmap.(Landroid/graphics/Bitmap;)Lcom/here/sdk/mapview/MapImage;", __args);
				// The wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapImage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the bitmap wrapper alive until the call ends, because only its raw handle
				// was placed in __args.
				global::System.GC.KeepAlive (bitmap);
			}
		}

		/// <java-name>
		/// fromFile
		/// </java-name>
		[global::Android.Runtime.Register ("fromFile", "(Ljava/lang/String;II)Lcom/here/sdk/mapview/MapImage;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapImage FromFile (string filePath, int height, int width)
		{
			// The path becomes a Java string held as a local reference and freed in the finally
			// block.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_filePath);
				// Height goes before width here, the reverse of the MapImage constructors, and
				// both are 32-bit ints (II), not longs; FromFile(path, 64, 32) sends height 64 and
				// width 32.
				__args [1] = new JniArgumentValue (height);
				__args [2] = new JniArgumentValue (width);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromFile.(Ljava/lang/String;II)Lcom/here/sdk/mapview/MapImage;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapImage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the path string even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		/// <java-name>
		/// fromResource
		/// </java-name>
		[global::Android.Runtime.Register ("fromResource", "(Landroid/content/res/Resources;I)Lcom/here/sdk/mapview/MapImage;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapImage FromResource (global::Android.Content.Res.Resources resources, int resourceID)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null resources object is sent as a Java null.
				__args [0] = new JniArgumentValue (resources == null ? IntPtr.Zero : ((global::Java.Lang.Object) resources).Handle);
				// The resource id is passed as a Java int unchanged.
				__args [1] = new JniArgumentValue (resourceID);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromResource.(Landroid/content/res/Resources;I)Lcom/here/sdk/mapview/MapImage;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapImage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the resources wrapper alive until the call ends, because only its raw
				// handle was placed in __args.
				global::System.GC.KeepAlive (resources);
			}
		}

		/// <summary>
		/// Member table for the Java MapImageFactory class, used by the three static methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapImageFactory", typeof (MapImageFactory));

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
	}
}
