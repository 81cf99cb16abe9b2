/*
 * Binds the Java WeightPerAxleGroup class, whose five per-axle-group weights (single, tandem,
 * triple, quad, quint) are read and written directly as Java fields rather than through methods.
 * Each property maps to a field key of the form name.signature, where the signature fixes the type
 * as java.lang.Integer, so each value is a boxed Java integer object. Getters wrap the returned
 * field reference. Setters convert the value to a temporary local reference and delete it
 * afterwards. The public constructor creates a new Java instance, and the internal one wraps a
 * reference that already exists.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Transport {
	[global::Android.Runtime.RegisterAttribute ("com/here/sdk/transport/WeightPerAxleGroup", DoNotGenerateAcw=true)]
	public sealed class WeightPerAxleGroup : global::Java.Lang.Object {
		[global::Android.Runtime.RegisterAttribute ("quadAxleGroupInKilograms")]
		public global::Java.Lang.Integer QuadAxleGroupInKilograms {
			get {
				// GetObjectValue returns a local reference to the Integer. Its Handle is passed
				// with TransferLocalRef, so the returned wrapper becomes its owner.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("quadAxleGroupInKilograms.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The finally block deletes this temporary local reference even when SetValue
				// throws. The Java field itself is set from the reference during the call, so
				// deleting it afterwards does not clear the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("quadAxleGroupInKilograms.Ljava/lang/Integer;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("quintAxleGroupInKilograms")]
		public global::Java.Lang.Integer QuintAxleGroupInKilograms {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("quintAxleGroupInKilograms.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("quintAxleGroupInKilograms.Ljava/lang/Integer;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("singleAxleGroupInKilograms")]
		public global::Java.Lang.Integer SingleAxleGroupInKilograms {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("singleAxleGroupInKilograms.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("singleAxleGroupInKilograms.Ljava/lang/Integer;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("tandemAxleGroupInKilograms")]
		public global::Java.Lang.Integer TandemAxleGroupInKilograms {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("tandemAxleGroupInKilograms.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("tandemAxleGroupInKilograms.Ljava/lang/Integer;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("tripleAxleGroupInKilograms")]
		public global::Java.Lang.Integer TripleAxleGroupInKilograms {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("tripleAxleGroupInKilograms.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("tripleAxleGroupInKilograms.Ljava/lang/Integer;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static handle of the Java class, read from the shared peer-members table rather than
		/// stored per instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Unlike the invokers, this class keeps no per-instance class reference; it returns
			// the same static class handle as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// reference.
		/// </summary>
		internal WeightPerAxleGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/transport/WeightPerAxleGroup", typeof (WeightPerAxleGroup));
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe WeightPerAxleGroup () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached when the base constructor returns, the Java object
			// already exists and no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split into steps. StartCreateInstance returns the reference for the
				// new Java object of this runtime type. SetHandle binds it to this wrapper and
				// takes over the local reference. FinishCreateInstance then completes construction
				// with the "()V" constructor.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
