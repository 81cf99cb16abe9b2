/*
 * Wraps a Java TransportProfile object whose two public fields hold a pedestrian profile and a
 * vehicle profile. The wrapper keeps no values of its own. Each property read or write goes
 * straight to the Java field through JNI on every access.
 */
using System;
using Android.Runtime;
using Com.Here.Sdk.Transport;
using Java.Interop;
using Java.Lang;

namespace Com.Here.Sdk.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core']/class[@name='TransportProfile']"
	[global::Android.Runtime.Register ("com/here/sdk/core/TransportProfile", DoNotGenerateAcw=true)]
	public sealed partial class TransportProfile : global::Java.Lang.Object {


		/// <summary>
		/// Shared member table that resolves this class's constructor and its two fields by name
		/// and type signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/TransportProfile", typeof (TransportProfile));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Wraps an existing Java TransportProfile. Only code inside this assembly can use it.
		/// </summary>
		internal TransportProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.core']/class[@name='TransportProfile']/constructor[@name='TransportProfile' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TransportProfile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the peer is being attached to one that Java
			// already created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core']/class[@name='TransportProfile']/field[@name='pedestrianProfile']"
		[Register ("pedestrianProfile")]
		public PedestrianProfile PedestrianProfile {
			get {
				// Reads the field fresh on each access, so a change made from Java is seen. A null
				// field gives a null result.
				return Java.Lang.Object.GetObject<Com.Here.Sdk.Core.PedestrianProfile> (_members.InstanceFields.GetObjectValue ("pedestrianProfile.Lcom/here/sdk/core/PedestrianProfile;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null value becomes a zero handle, which stores Java null in the field. The
				// field keeps its own reference, so the temporary local one can be deleted in the
				// finally block.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("pedestrianProfile.Lcom/here/sdk/core/PedestrianProfile;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core']/class[@name='TransportProfile']/field[@name='vehicleProfile']"
		[Register ("vehicleProfile")]
		public VehicleProfile VehicleProfile {
			get {
				// The vehicle profile type comes from the transport package, unlike the pedestrian
				// profile, which sits in this core package.
				return Java.Lang.Object.GetObject<Com.Here.Sdk.Transport.VehicleProfile> (_members.InstanceFields.GetObjectValue ("vehicleProfile.Lcom/here/sdk/transport/VehicleProfile;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("vehicleProfile.Lcom/here/sdk/transport/VehicleProfile;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
	}
}
