/*
 * Wraps five Java types from com.here.sdk.routing so .NET code on Android can use them: RoadTexts,
 * RouteHandle and RouteOffset expose Java instance fields as properties, RoadType mirrors a Java
 * enum, and Route exposes Java getter methods. Each class keeps one static JniPeerMembers built
 * from its JNI class name, and each member looks up its Java field or method through it with a
 * "name.descriptor" id string. Reads pass JNI local references to GetObject, GetString, JavaList
 * or GetArray with TransferLocalRef, so the conversion takes ownership of them. Writes and string
 * arguments create a local reference and delete it in a finally block. Nothing is cached on the
 * managed side, so every property access is a new JNI call.
 */
using System;
using Android.Runtime;
using Com.Here.Sdk.Core;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Here.Sdk.Routing
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoadTexts']"
	[global::Android.Runtime.Register ("com/here/sdk/routing/RoadTexts", DoNotGenerateAcw=true)]
	public sealed partial class RoadTexts : global::Java.Lang.Object {
		/// <summary>
		/// Reads and writes the Java field names directly on the Java object, so a value set here
		/// is what Java code holding the same RoadTexts sees, and the reverse.
		/// </summary>
		[global::Android.Runtime.Register ("names")]
		public global::Com.Here.Sdk.Core.LocalizedTexts? Names {
			get {
				// The id is the Java field name, a dot, and its JNI type descriptor; both parts
				// must match the Java class exactly or the lookup fails at run time.
				const string __id = "names.Lcom/here/sdk/core/LocalizedTexts;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef gives the local reference from GetObjectValue to the wrapper,
				// which releases it; a null Java field yields a zero handle and so null here,
				// which is why the property is nullable.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LocalizedTexts> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "names.Lcom/here/sdk/core/LocalizedTexts;";
				// ToLocalJniHandle makes a new JNI local reference for the wrapper (zero for
				// null). The finally block deletes it after SetValue, even if SetValue throws; the
				// stored value is unaffected because the Java field now refers to the object
				// itself.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same pattern as Names, typed to LocalizedRoadNumbers; the getter and setter must use the
		/// identical id string.
		/// </summary>
		[global::Android.Runtime.Register ("numbersWithDirection")]
		public global::Com.Here.Sdk.Routing.LocalizedRoadNumbers? NumbersWithDirection {
			get {
				const string __id = "numbersWithDirection.Lcom/here/sdk/routing/LocalizedRoadNumbers;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.LocalizedRoadNumbers> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "numbersWithDirection.Lcom/here/sdk/routing/LocalizedRoadNumbers;";
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The single lookup table for RoadTexts: it binds the JNI name
		/// com/here/sdk/routing/RoadTexts to this managed type and resolves the ids used by the
		/// properties and the constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/RoadTexts", typeof (RoadTexts));

		/// <summary>
		/// Returns the JNI class reference held by _members; new hides the inherited class_ref, so
		/// code asking this type gets the RoadTexts class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static _members lets the Java.Lang.Object base use this class's lookups
		/// for member access on this instance.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type that _members is
		/// bound to; the runtime compares them with an instance's actual type when deciding how to
		/// dispatch calls.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java RoadTexts reference, as when GetObject&lt;RoadTexts&gt; builds a
		/// wrapper; transfer says whether this wrapper takes over the reference.
		/// </summary>
		internal RoadTexts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoadTexts']/constructor[@name='RoadTexts' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RoadTexts () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Base was given IntPtr.Zero, so a nonzero Handle means a Java object is already
			// attached to this wrapper, and the Java constructor must not run again.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// StartCreateInstance produces the Java object for the "()V" constructor,
				// SetHandle binds it to this wrapper and takes over its local reference, and
				// FinishCreateInstance completes construction. The handle is set between the two
				// calls so the wrapper already owns the Java object when construction finishes.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	}
}
namespace Com.Here.Sdk.Routing {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoadType']"
	[global::Android.Runtime.Register ("com/here/sdk/routing/RoadType", DoNotGenerateAcw=true)]
	public sealed partial class RoadType : global::Java.Lang.Enum {

		/// <summary>
		/// Each constant property reads the Java static field of the same upper-case name on every
		/// call; the descriptor names RoadType itself because Java enum constants are static fields
		/// of their own enum type.
		/// </summary>
		[global::Android.Runtime.Register ("HIGHWAY")]
		public static global::Com.Here.Sdk.Routing.RoadType Highway {
			get {
				const string __id = "HIGHWAY.Lcom/here/sdk/routing/RoadType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoadType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("RURAL")]
		public static global::Com.Here.Sdk.Routing.RoadType Rural {
			get {
				const string __id = "RURAL.Lcom/here/sdk/routing/RoadType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoadType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Obsolete makes the C# compiler warn at each use; the Java field is still read like the
		/// other constants.
		/// </summary>
		[global::Android.Runtime.Register ("UNKNOWN")]
		[global::System.Obsolete ("deprecated")]
		public static global::Com.Here.Sdk.Routing.RoadType Unknown {
			get {
				const string __id = "UNKNOWN.Lcom/here/sdk/routing/RoadType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoadType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("URBAN")]
		public static global::Com.Here.Sdk.Routing.RoadType Urban {
			get {
				const string __id = "URBAN.Lcom/here/sdk/routing/RoadType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoadType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads and writes the Java int field value on this constant. Java enum constants are
		/// single shared objects, so a write through any wrapper changes what every holder of that
		/// constant reads.
		/// </summary>
		[global::Android.Runtime.Register ("value")]
		public int Value {
			get {
				const string __id = "value.I";
				int __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				// An int travels by value through JNI, so unlike object setters there is no local
				// reference to delete after SetValue.
				const string __id = "value.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// One table serves static fields for the constants, static methods for valueOf and values,
		/// and the instance field value, all under the one JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/RoadType", typeof (RoadType));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The wrapper constructor used when a Java RoadType reference returned by a constant
		/// property, ValueOf or Values becomes a managed object.
		/// </summary>
		internal RoadType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Calls Java's static valueOf, which matches the Java constant name exactly:
		/// ValueOf("URBAN") returns the Urban constant, while "Urban" or an unknown name makes Java
		/// throw IllegalArgumentException, which reaches the caller as a managed exception.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/RoadType;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.RoadType ValueOf (string name)
		{
			// The managed string becomes a Java string local reference before the call, and the
			// finally block deletes it whether or not valueOf throws.
			var native_name = JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/RoadType;";
			try {
				// stackalloc keeps the one-slot argument buffer on the stack for this call only,
				// which is why the method is unsafe; the slot order must follow the parameter list
				// in the descriptor.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference goes to GetObject with TransferLocalRef, so only
				// native_name is left for the finally block to free.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoadType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Calls Java's static values, which returns a new array of the constants in declaration
		/// order; JNIEnv.GetArray converts it to a managed RoadType[] and takes over the array's
		/// local reference.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/routing/RoadType;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.RoadType[] Values ()
		{
			const string __id = "values.()[Lcom/here/sdk/routing/RoadType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Here.Sdk.Routing.RoadType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.RoadType));
		}
	}
}
namespace Com.Here.Sdk.Routing {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Route']"
	[global::Android.Runtime.Register ("com/here/sdk/routing/Route", DoNotGenerateAcw=true)]
	public sealed partial class Route : global::Com.Here.NativeBase {
		/// <summary>
		/// Each Route property below is a getter that calls the matching Java getter through this
		/// table on every read; no result is kept between reads.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/Route", typeof (Route));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Route reference, such as one returned from a Java call; the
		/// reference and its ownership pass straight to the NativeBase base.
		/// </summary>
		internal Route (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Com.Here.Sdk.Core.GeoBox BoundingBox {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Route']/method[@name='getBoundingBox' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBoundingBox", "()Lcom/here/sdk/core/GeoBox;", "")]
			get {
				const string __id = "getBoundingBox.()Lcom/here/sdk/core/GeoBox;";
				try {
					// InvokeAbstractObjectMethod calls getBoundingBox virtually on this Java
					// object, so the Java class's own implementation runs; the result's local
					// reference is handed to GetObject.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoBox> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Duration and TrafficDelay both return Com.Here.Time.Duration through the same getter
		/// pattern; each read wraps whatever object the Java getter returns at that moment.
		/// </summary>
		public unsafe global::Com.Here.Time.Duration Duration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Route']/method[@name='getDuration' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDuration", "()Lcom/here/time/Duration;", "")]
			get {
				const string __id = "getDuration.()Lcom/here/time/Duration;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Nullable like Language: if getEVDetails returns null, the handle is zero and GetObject
		/// gives null, so callers should check before use.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Routing.EVDetails? EVDetails {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Route']/method[@name='getEVDetails' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEVDetails", "()Lcom/here/sdk/routing/EVDetails;", "")]
			get {
				const string __id = "getEVDetails.()Lcom/here/sdk/routing/EVDetails;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.EVDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe global::Com.Here.Sdk.Core.GeoPolyline Geometry {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Route']/method[@name='getGeometry' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getGeometry", "()Lcom/here/sdk/core/GeoPolyline;", "")]
			get {
				const string __id = "getGeometry.()Lcom/here/sdk/core/GeoPolyline;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoPolyline> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe global::Com.Here.Sdk.Core.LanguageCode? Language {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Route']/method[@name='getLanguage' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLanguage", "()Lcom/here/sdk/core/LanguageCode;", "")]
			get {
				const string __id = "getLanguage.()Lcom/here/sdk/core/LanguageCode;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Uses the Int32 invoker because getLengthInMeters returns a Java int (descriptor ()I);
		/// the value comes back directly, with no reference to wrap or release.
		/// </summary>
		public unsafe int LengthInMeters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Route']/method[@name='getLengthInMeters' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLengthInMeters", "()I", "")]
			get {
				const string __id = "getLengthInMeters.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe global::Com.Here.Sdk.Routing.OptimizationMode OptimizationMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Route']/method[@name='getOptimizationMode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOptimizationMode", "()Lcom/here/sdk/routing/OptimizationMode;", "")]
			get {
				const string __id = "getOptimizationMode.()Lcom/here/sdk/routing/OptimizationMode;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.OptimizationMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// getRailwayCrossings returns a raw java.util.List;
		/// JavaList&lt;RouteRailwayCrossing&gt;.FromJniHandle takes over the local reference and
		/// presents it as an IList of RouteRailwayCrossing.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.RouteRailwayCrossing> RailwayCrossings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Route']/method[@name='getRailwayCrossings' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRailwayCrossings", "()Ljava/util/List;", "")]
			get {
				const string __id = "getRailwayCrossings.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.RouteRailwayCrossing>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The Java getter returns a TransportMode object, which GetObject wraps after taking over
		/// its local reference.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Transport.TransportMode RequestedTransportMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Route']/method[@name='getRequestedTransportMode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRequestedTransportMode", "()Lcom/here/sdk/transport/TransportMode;", "")]
			get {
				const string __id = "getRequestedTransportMode.()Lcom/here/sdk/transport/TransportMode;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.TransportMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns a RouteHandle wrapper; the string it carries is read through that type's Handle
		/// property.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Routing.RouteHandle RouteHandle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Route']/method[@name='getRouteHandle' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRouteHandle", "()Lcom/here/sdk/routing/RouteHandle;", "")]
			get {
				const string __id = "getRouteHandle.()Lcom/here/sdk/routing/RouteHandle;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RouteHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same list conversion as RailwayCrossings, typed to Section. The descriptor says only
		/// java/util/List, so the element type here rests on the generic argument, not on anything
		/// JNI checks.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Section> Sections {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Route']/method[@name='getSections' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSections", "()Ljava/util/List;", "")]
			get {
				const string __id = "getSections.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Section>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read through the same virtual call as Duration, on every access.
		/// </summary>
		public unsafe global::Com.Here.Time.Duration TrafficDelay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Route']/method[@name='getTrafficDelay' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTrafficDelay", "()Lcom/here/time/Duration;", "")]
			get {
				const string __id = "getTrafficDelay.()Lcom/here/time/Duration;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
namespace Com.Here.Sdk.Routing {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteHandle']"
	[global::Android.Runtime.Register ("com/here/sdk/routing/RouteHandle", DoNotGenerateAcw=true)]
	public sealed partial class RouteHandle : global::Java.Lang.Object {
		/// <summary>
		/// This Handle maps the Java String field handle and hides the IntPtr Handle inherited from
		/// Java.Lang.Object, so inside this class plain Handle means this string, and the JNI
		/// reference must be reached as base.Handle.
		/// </summary>
		[global::Android.Runtime.Register ("handle")]
		public string? Handle {
			get {
				const string __id = "handle.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// JNIEnv.GetString turns the Java string into a .NET string and releases the local
				// reference; a null field gives null.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "handle.Ljava/lang/String;";
				// NewString makes a Java string local reference from value; the finally block
				// deletes it after SetValue, and the field keeps the Java string alive on its own.
				var native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lookup table for RouteHandle; both the handle field id and the constructor id resolve
		/// against com/here/sdk/routing/RouteHandle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/RouteHandle", typeof (RouteHandle));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java RouteHandle reference, as when Route.RouteHandle returns one.
		/// </summary>
		internal RouteHandle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteHandle']/constructor[@name='RouteHandle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe RouteHandle (string handle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// base.Handle is required here: plain Handle would name the string property and read
			// the Java field through JNI before any Java object exists.
			if (base.Handle != IntPtr.Zero)
				return;

			// The string argument is converted before construction so its local reference can be
			// freed in finally even if construction throws.
			var native_handle = JNIEnv.NewString (handle);
			const string __id = "(Ljava/lang/String;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_handle);
				// The same argument buffer goes to both StartCreateInstance and
				// FinishCreateInstance, with SetHandle between them binding the new Java object to
				// this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_handle);
			}
		}
	}
}
namespace Com.Here.Sdk.Routing {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOffset']"
	[global::Android.Runtime.Register ("com/here/sdk/routing/RouteOffset", DoNotGenerateAcw=true)]
	public sealed partial class RouteOffset : global::Java.Lang.Object {
		/// <summary>
		/// offsetInMeters is a Java double field (descriptor D), read and written by value, so no
		/// references are created or released.
		/// </summary>
		[global::Android.Runtime.Register ("offsetInMeters")]
		public double OffsetInMeters {
			get {
				const string __id = "offsetInMeters.D";
				double __v = _members.InstanceFields.GetDoubleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "offsetInMeters.D";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// sectionIndex is a Java int field (descriptor I); nothing here checks it against a
		/// route's sections, so any int passes through unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("sectionIndex")]
		public int SectionIndex {
			get {
				const string __id = "sectionIndex.I";
				int __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "sectionIndex.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lookup table for RouteOffset; the field ids and the "(ID)V" constructor id resolve
		/// against com/here/sdk/routing/RouteOffset.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/RouteOffset", typeof (RouteOffset));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal RouteOffset (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RouteOffset']/constructor[@name='RouteOffset' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register (".ctor", "(ID)V", "")]
		public unsafe RouteOffset (int sectionIndex, double offsetInMeters) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this wrapper, so the
			// two-argument constructor is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(ID)V";
			try {
				// Argument slots follow the descriptor (ID)V: slot 0 carries the int and slot 1
				// the double. For new RouteOffset(2, 150.5), the Java constructor receives
				// sectionIndex 2 and offsetInMeters 150.5.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sectionIndex);
				__args [1] = new JniArgumentValue (offsetInMeters);
				// Both arguments go to StartCreateInstance and again to FinishCreateInstance, with
				// SetHandle between them binding the new Java object to this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}
	}
}
