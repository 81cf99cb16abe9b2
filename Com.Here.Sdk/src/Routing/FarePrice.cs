/*
 * Wraps a Java price object with a string, a boolean, two doubles and two object fields, all read
 * and written through JNI on every access with no managed copy. The no-argument constructor
 * creates the Java object, and after that each field can be set one by one through the properties.
 * The values a freshly constructed object holds come from the Java constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Here.Sdk.Routing {
	[Register ("com/here/sdk/routing/FarePrice", DoNotGenerateAcw=true)]
	public sealed class FarePrice : Java.Lang.Object {
		[Register ("currency")]
		public string Currency {
			get {
				// Each read converts the Java string into a new .NET string, and GetString
				// releases the local reference it was given.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("currency.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("currency.Ljava/lang/String;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[Register ("estimated")]
		public bool Estimated {
			get {
				// "Z" is the JNI signature for boolean.
				bool __ret = _members.InstanceFields.GetBooleanValue ("estimated.Z", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("estimated.Z", this, value);
				} finally {
				}
			}
		}

		[Register ("maximum")]
		public double Maximum {
			get {
				// Read straight from the Java field through its "D" signature; Minimum below
				// follows the same pattern with its own field.
				double __ret = _members.InstanceFields.GetDoubleValue ("maximum.D", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("maximum.D", this, value);
				} finally {
				}
			}
		}

		[Register ("minimum")]
		public double Minimum {
			get {
				double __ret = _members.InstanceFields.GetDoubleValue ("minimum.D", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("minimum.D", this, value);
				} finally {
				}
			}
		}

		[Register ("type")]
		public global::Com.Here.Sdk.Routing.FarePriceType Type {
			get {
				// GetObject wraps the referenced Java object and takes ownership of the local
				// reference returned for this read.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.FarePriceType> (_members.InstanceFields.GetObjectValue ("type.Lcom/here/sdk/routing/FarePriceType;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference made for value is deleted in finally after the field is set,
				// also when SetValue throws.
				var __v = JNIEnv.ToLocalJniHandle (value); 
				try {
					_members.InstanceFields.SetValue ("type.Lcom/here/sdk/routing/FarePriceType;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[Register ("validityPeriod")]
		public global::Com.Here.Time.Duration ValidityPeriod {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration> (_members.InstanceFields.GetObjectValue ("validityPeriod.Lcom/here/time/Duration;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value); 
				try {
					_members.InstanceFields.SetValue ("validityPeriod.Lcom/here/time/Duration;", this, new JniObjectReference (__v));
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

		internal FarePrice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by all instances, this resolves the Java class and its fields by JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/FarePrice", typeof (FarePrice));
		[Register (".ctor", "()V", "")]
		public unsafe FarePrice () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object backs this instance, so no new one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance makes the Java object for the "()V" constructor, SetHandle
				// makes this wrapper own its reference, and FinishCreateInstance completes
				// construction with the same signature.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
