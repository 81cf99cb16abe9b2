/*
 * Wraps a Java options object and exposes each of its fields as a property that reads or writes
 * the Java instance field through JNI, with nothing cached on the managed side. Single-object
 * fields are wrapped with GetObject on read and passed as a local JNI reference on write. Three
 * java.util.List fields are exposed as IList. One nested field holds an EVConsumptionModel, so a
 * model built separately can be attached through ConsumptionModel. A static peer-members object,
 * shared by all instances, resolves the class and its fields.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Here.Sdk.Routing {
	[Register ("com/here/sdk/routing/EVTruckOptions", DoNotGenerateAcw=true)]
	public sealed class EVTruckOptions : Java.Lang.Object {
		[Register ("avoidanceOptions")]
		public global::Com.Here.Sdk.Routing.AvoidanceOptions AvoidanceOptions {
			get {
				// GetObject turns the field's local reference into a managed wrapper and takes
				// ownership of that reference; a fresh reference is obtained on every read.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.AvoidanceOptions> (_members.InstanceFields.GetObjectValue ("avoidanceOptions.Lcom/here/sdk/routing/AvoidanceOptions;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle yields a local reference to the value's Java object, and the
				// finally block deletes it after SetValue, even if SetValue throws.
				var __v = JNIEnv.ToLocalJniHandle (value); 
				try {
					_members.InstanceFields.SetValue ("avoidanceOptions.Lcom/here/sdk/routing/AvoidanceOptions;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[Register ("avoidedTruckRoadTypes")]
		public IList AvoidedTruckRoadTypes {
			get {
				// The list wrapper takes ownership of the returned local reference, so each read
				// yields a new IList over the Java list rather than a cached one.
				return Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("avoidedTruckRoadTypes.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the IList to a local JNI reference of a Java list for storage; the
				// reference is released in finally once the field is set.
				var __v = Android.Runtime.JavaList.ToLocalJniHandle (value); 
				try {
					_members.InstanceFields.SetValue ("avoidedTruckRoadTypes.Ljava/util/List;", this, new JniObjectReference (__v));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[Register ("consumptionModel")]
		public global::Com.Here.Sdk.Routing.EVConsumptionModel ConsumptionModel {
			get {
				// Returns a wrapper over the Java model object stored in this field, and because
				// the model's setters also write through JNI, changing its properties changes the
				// object this field refers to.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.EVConsumptionModel> (_members.InstanceFields.GetObjectValue ("consumptionModel.Lcom/here/sdk/routing/EVConsumptionModel;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Storing a model puts a reference to its Java object into this field, so later
				// changes made through that model's wrapper are seen through this field too.
				var __v = JNIEnv.ToLocalJniHandle (value); 
				try {
					_members.InstanceFields.SetValue ("consumptionModel.Lcom/here/sdk/routing/EVConsumptionModel;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[Register ("hazardousMaterials")]
		public IList HazardousMaterials {
			get {
				return Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("hazardousMaterials.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = Android.Runtime.JavaList.ToLocalJniHandle (value); 
				try {
					_members.InstanceFields.SetValue ("hazardousMaterials.Ljava/util/List;", this, new JniObjectReference (__v));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[Register ("linkTunnelCategory")]
		public global::Com.Here.Sdk.Transport.TunnelCategory LinkTunnelCategory {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.TunnelCategory> (_members.InstanceFields.GetObjectValue ("linkTunnelCategory.Lcom/here/sdk/transport/TunnelCategory;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value); 
				try {
					_members.InstanceFields.SetValue ("linkTunnelCategory.Lcom/here/sdk/transport/TunnelCategory;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[Register ("maxSpeedOnSegments")]
		public IList MaxSpeedOnSegments {
			get {
				return Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("maxSpeedOnSegments.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = Android.Runtime.JavaList.ToLocalJniHandle (value); 
				try {
					_members.InstanceFields.SetValue ("maxSpeedOnSegments.Ljava/util/List;", this, new JniObjectReference (__v));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[Register ("routeOptions")]
		public global::Com.Here.Sdk.Routing.RouteOptions RouteOptions {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RouteOptions> (_members.InstanceFields.GetObjectValue ("routeOptions.Lcom/here/sdk/routing/RouteOptions;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value); 
				try {
					_members.InstanceFields.SetValue ("routeOptions.Lcom/here/sdk/routing/RouteOptions;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[Register ("textOptions")]
		public global::Com.Here.Sdk.Routing.RouteTextOptions TextOptions {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RouteTextOptions> (_members.InstanceFields.GetObjectValue ("textOptions.Lcom/here/sdk/routing/RouteTextOptions;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value); 
				try {
					_members.InstanceFields.SetValue ("textOptions.Lcom/here/sdk/routing/RouteTextOptions;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[Register ("tollOptions")]
		public global::Com.Here.Sdk.Routing.TollOptions TollOptions {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TollOptions> (_members.InstanceFields.GetObjectValue ("tollOptions.Lcom/here/sdk/routing/TollOptions;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value); 
				try {
					_members.InstanceFields.SetValue ("tollOptions.Lcom/here/sdk/routing/TollOptions;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[Register ("truckSpecifications")]
		public global::Com.Here.Sdk.Transport.TruckSpecifications TruckSpecifications {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.TruckSpecifications> (_members.InstanceFields.GetObjectValue ("truckSpecifications.Lcom/here/sdk/transport/TruckSpecifications;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value); 
				try {
					_members.InstanceFields.SetValue ("truckSpecifications.Lcom/here/sdk/transport/TruckSpecifications;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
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
			// Gives the base class the JNI class handle this wrapper is bound to.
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
		/// Wraps an existing Java object; transfer says whether this wrapper owns the given
		/// reference.
		/// </summary>
		internal EVTruckOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds this type to its Java class by JNI name, and each field signature used above is
		/// resolved against that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/EVTruckOptions", typeof (EVTruckOptions));
		[Register (".ctor", "()V", "")]
		public unsafe EVTruckOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is attached, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// These are three ordered steps: create the Java object for the "()V" constructor,
				// bind this wrapper to its reference, then complete construction with the same
				// signature and no arguments.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
