/*
 * Wraps a Java routing object that records a broken restriction: a text cause, a flag saying
 * whether it depends on time, and a nested Details type with the limits involved, such as axle and
 * trailer ranges, weights, sizes, tunnel category, truck type, road types, goods, a zone reference
 * and a time rule. Each property reads or writes the matching Java instance field through JNI,
 * using the class's static _members table and an id string of the form "name.signature". Getters
 * take ownership of the local reference JNI hands back. Setters make a temporary local reference,
 * store it in the field, then delete it. Constructors create the Java object first and then bind
 * this wrapper to it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ViolatedRestriction']"
	[global::Android.Runtime.Register ("com/here/sdk/routing/ViolatedRestriction", DoNotGenerateAcw=true)]
	public sealed class ViolatedRestriction : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the Java class, taken from _members; the peer-members object holds
		/// this reference, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One shared member table per managed type, keyed by the JNI class name; every field and
		/// constructor call below goes through it, so the name must match the Java class exactly or
		/// each lookup fails.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/ViolatedRestriction", typeof (ViolatedRestriction));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper is bound to; the base uses
		/// it together with ThresholdType when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; since the class is sealed, this is always
		/// ViolatedRestriction.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether this wrapper now owns the
		/// reference, for example TransferLocalRef when a getter elsewhere returns a fresh local
		/// reference.
		/// </summary>
		internal ViolatedRestriction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ViolatedRestriction']/field[@name='cause']"
		[Register ("cause")]
		public string Cause {
			get {
				// The id joins the Java field name and its JNI type signature, so
				// "cause.Ljava/lang/String;" means the field cause of type java.lang.String.
				const string __id = "cause.Ljava/lang/String;";
			try {
				// JNI returns a new local reference to the string object held in the field.
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef lets GetString release that local reference after copying the
				// text into a managed string, so nothing leaks per call.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			set {
				const string __id = "cause.Ljava/lang/String;";
				// JNI needs a Java string, so the managed text is turned into a new local
				// reference first.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Once the field holds the string, Java keeps it reachable on its own, so the
					// local reference is no longer needed.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting inside finally frees the local reference even if SetValue throws;
					// repeated sets would otherwise pile up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ViolatedRestriction']/field[@name='timeDependent']"
		[Register ("timeDependent")]
		public bool TimeDependent {
			get {
				// Z is the JNI signature for boolean, so the value moves as a plain primitive and
				// no references need freeing.
				const string __id = "timeDependent.Z";
			try {
				var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
				return __rm;
			} finally {
			}
			}
			// Writes the primitive straight into the Java field; unlike the object-typed setters
			// there is no temporary handle to clean up.
			set {
				const string __id = "timeDependent.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ViolatedRestriction']/constructor[@name='ViolatedRestriction' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Z)V", "")]
		public unsafe ViolatedRestriction (string cause, bool timeDependent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so Handle is normally zero here; it is non-zero
			// only when a Java object already exists for this wrapper, and then creating a second
			// one must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The Java constructor takes a java.lang.String, so the managed cause becomes a local
			// reference that lives until the finally block below.
			IntPtr native_cause = JNIEnv.NewString (cause);
			try {
				// Two JNI arguments matching the signature "(Ljava/lang/String;Z)V": a String,
				// then a boolean, returning void.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_cause);
				__args [1] = new JniArgumentValue (timeDependent);
				// Creation is split into a start step and a finish step; the runtime type is
				// passed so the right Java class is used for this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Z)V", ((object) this).GetType (), __args);
				// Binding the handle between the two steps means the wrapper already refers to the
				// new Java object when FinishCreateInstance runs; TransferLocalRef hands ownership
				// of the returned local reference to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments; a mismatch with
				// the start step's signature would select a different Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Z)V", this, __args);
			} finally {
				// The string argument only has to live during the constructor call, after which
				// its local reference is released.
				JNIEnv.DeleteLocalRef (native_cause);
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ViolatedRestriction.Details']"
		[global::Android.Runtime.Register ("com/here/sdk/routing/ViolatedRestriction$Details", DoNotGenerateAcw=true)]
		public sealed class Details : global::Java.Lang.Object {
			/// <summary>
			/// JNI class handle of the nested Java class, whose JNI name uses $ to separate outer
			/// and inner class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Separate member table for the nested class; field ids below are looked up on this
			/// table, not on the outer class's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/ViolatedRestriction$Details", typeof (Details));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Details object, with ownership set by transfer, the same way
			/// as the outer class's handle constructor.
			/// </summary>
			internal Details (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ViolatedRestriction.Details']/field[@name='forbiddenAxleCount']"
			[Register ("forbiddenAxleCount")]
			public Com.Here.Sdk.Core.IntegerRange ForbiddenAxleCount {
				get {
				// IntegerRange is a Java object type, so the signature is an L...; class
				// descriptor rather than a primitive code.
				const string __id = "forbiddenAxleCount.Lcom/here/sdk/core/IntegerRange;";
			try {
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject turns the local reference into a managed IntegerRange wrapper and
				// takes ownership of it through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.IntegerRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
				}
				set {
				const string __id = "forbiddenAxleCount.Lcom/here/sdk/core/IntegerRange;";
				// ToLocalJniHandle yields a local reference to the Java object behind the managed
				// wrapper, which is what SetValue needs.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The field now keeps its own reference, so the temporary local one is dropped
					// even on failure.
					JNIEnv.DeleteLocalRef (native_value);
				}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ViolatedRestriction.Details']/field[@name='forbiddenHazardousGoods']"
			[Register ("forbiddenHazardousGoods")]
			public System.Collections.IList ForbiddenHazardousGoods {
				get {
				// The field is typed as a plain java.util.List, so the managed side sees an
				// untyped IList and element types are not checked here.
				const string __id = "forbiddenHazardousGoods.Ljava/util/List;";
			try {
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				// FromJniHandle wraps the Java list handle as a managed IList and takes over the
				// local reference.
				return JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
				}
				set {
				const string __id = "forbiddenHazardousGoods.Ljava/util/List;";
				// The managed IList is turned into a Java list handle before it is stored, with
				// its local reference released in finally.
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ViolatedRestriction.Details']/field[@name='forbiddenTrailerCount']"
			[Register ("forbiddenTrailerCount")]
			public Com.Here.Sdk.Core.IntegerRange ForbiddenTrailerCount {
				get {
				// Same pattern as ForbiddenAxleCount, for the trailer-count range field.
				const string __id = "forbiddenTrailerCount.Lcom/here/sdk/core/IntegerRange;";
			try {
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.IntegerRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
				}
				set {
				const string __id = "forbiddenTrailerCount.Lcom/here/sdk/core/IntegerRange;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ViolatedRestriction.Details']/field[@name='forbiddenTruckRoadTypes']"
			[Register ("forbiddenTruckRoadTypes")]
			public System.Collections.IList ForbiddenTruckRoadTypes {
				get {
				// Another untyped java.util.List field; what its items are is not fixed by this
				// signature.
				const string __id = "forbiddenTruckRoadTypes.Ljava/util/List;";
			try {
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
				}
				set {
				const string __id = "forbiddenTruckRoadTypes.Ljava/util/List;";
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ViolatedRestriction.Details']/field[@name='forbiddenTruckType']"
			[Register ("forbiddenTruckType")]
			public Com.Here.Sdk.Transport.TruckType ForbiddenTruckType {
				get {
				// The truck type is stored as a Java object reference, so reading it returns a
				// wrapper and a Java null field comes back as no object.
				const string __id = "forbiddenTruckType.Lcom/here/sdk/transport/TruckType;";
			try {
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Transport.TruckType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
				}
				set {
				const string __id = "forbiddenTruckType.Lcom/here/sdk/transport/TruckType;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ViolatedRestriction.Details']/field[@name='maxGrossWeightInKilograms']"
			[Register ("maxGrossWeightInKilograms")]
			public Java.Lang.Integer MaxGrossWeightInKilograms {
				get {
				// java.lang.Integer is a boxed type, so the Java field can hold null, which is
				// distinct from a limit of 0; callers should check for null before unboxing.
				const string __id = "maxGrossWeightInKilograms.Ljava/lang/Integer;";
			try {
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
				}
				set {
				const string __id = "maxGrossWeightInKilograms.Ljava/lang/Integer;";
				// Storing a null Integer leaves the Java field empty rather than setting it to
				// zero.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ViolatedRestriction.Details']/field[@name='maxHeightInCentimeters']"
			[Register ("maxHeightInCentimeters")]
			public Java.Lang.Integer MaxHeightInCentimeters {
				get {
				// Boxed Integer field, read the same way as MaxGrossWeightInKilograms; the unit
				// named in the field is centimetres.
				const string __id = "maxHeightInCentimeters.Ljava/lang/Integer;";
			try {
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
				}
				set {
				const string __id = "maxHeightInCentimeters.Ljava/lang/Integer;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ViolatedRestriction.Details']/field[@name='maxLengthInCentimeters']"
			[Register ("maxLengthInCentimeters")]
			public Java.Lang.Integer MaxLengthInCentimeters {
				get {
				// Boxed Integer length limit; the read and write steps match the other Integer
				// fields.
				const string __id = "maxLengthInCentimeters.Ljava/lang/Integer;";
			try {
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
				}
				set {
				const string __id = "maxLengthInCentimeters.Ljava/lang/Integer;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ViolatedRestriction.Details']/field[@name='maxPayloadCapacityInKilograms']"
			[Register ("maxPayloadCapacityInKilograms")]
			public Java.Lang.Integer MaxPayloadCapacityInKilograms {
				get {
				// Boxed Integer payload limit; may be null just like the other Integer fields.
				const string __id = "maxPayloadCapacityInKilograms.Ljava/lang/Integer;";
			try {
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
				}
				set {
				const string __id = "maxPayloadCapacityInKilograms.Ljava/lang/Integer;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ViolatedRestriction.Details']/field[@name='maxTunnelCategory']"
			[Register ("maxTunnelCategory")]
			public Com.Here.Sdk.Transport.TunnelCategory MaxTunnelCategory {
				get {
				// The tunnel category is held as a Java object reference and wrapped on each read.
				const string __id = "maxTunnelCategory.Lcom/here/sdk/transport/TunnelCategory;";
			try {
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Transport.TunnelCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
				}
				set {
				const string __id = "maxTunnelCategory.Lcom/here/sdk/transport/TunnelCategory;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ViolatedRestriction.Details']/field[@name='maxWeightPerAxleGroupInKilograms']"
			[Register ("maxWeightPerAxleGroupInKilograms")]
			public global::Com.Here.Sdk.Routing.MaxAxleGroupWeight MaxWeightPerAxleGroupInKilograms {
				get {
				// Unlike the other weight fields, this one holds a MaxAxleGroupWeight object
				// instead of a boxed Integer.
				const string __id = "maxWeightPerAxleGroupInKilograms.Lcom/here/sdk/routing/MaxAxleGroupWeight;";
			try {
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.MaxAxleGroupWeight> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
				}
				set {
				const string __id = "maxWeightPerAxleGroupInKilograms.Lcom/here/sdk/routing/MaxAxleGroupWeight;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ViolatedRestriction.Details']/field[@name='maxWeightPerAxleInKilograms']"
			[Register ("maxWeightPerAxleInKilograms")]
			public Java.Lang.Integer MaxWeightPerAxleInKilograms {
				get {
				// Boxed Integer per-axle weight limit, handled like the other Integer fields.
				const string __id = "maxWeightPerAxleInKilograms.Ljava/lang/Integer;";
			try {
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
				}
				set {
				const string __id = "maxWeightPerAxleInKilograms.Ljava/lang/Integer;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ViolatedRestriction.Details']/field[@name='maxWidthInCentimeters']"
			[Register ("maxWidthInCentimeters")]
			public Java.Lang.Integer MaxWidthInCentimeters {
				get {
				// Boxed Integer width limit in centimetres.
				const string __id = "maxWidthInCentimeters.Ljava/lang/Integer;";
			try {
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
				}
				set {
				const string __id = "maxWidthInCentimeters.Ljava/lang/Integer;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ViolatedRestriction.Details']/field[@name='routingZoneReference']"
			[Register ("routingZoneReference")]
			public string RoutingZoneReference {
				get {
				// A string field, converted with GetString and NewString in the same way as the
				// outer Cause property.
				const string __id = "routingZoneReference.Ljava/lang/String;";
			try {
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
				}
				set {
				const string __id = "routingZoneReference.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ViolatedRestriction.Details']/field[@name='timeRule']"
			[Register ("timeRule")]
			public Com.Here.Sdk.Core.TimeRule TimeRule {
				get {
				// The time rule is a Java object reference, wrapped on read and passed as a local
				// reference on write.
				const string __id = "timeRule.Lcom/here/sdk/core/TimeRule;";
			try {
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.TimeRule> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
				}
				set {
				const string __id = "timeRule.Lcom/here/sdk/core/TimeRule;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ViolatedRestriction.Details']/constructor[@name='ViolatedRestriction.Details' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Details () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the outer constructor, an already bound handle means the Java object
				// exists and must not be created again.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The no-argument signature "()V" takes no JNI arguments, so null is passed
					// instead of an argument array, in both the start and the finish step.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
		}
	}

}
