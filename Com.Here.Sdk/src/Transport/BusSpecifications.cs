/*
 * Wraps a Java object with five public object-typed fields, four boxed Integer and one String.
 * Each field is exposed as a property that reads and writes the Java field directly rather than
 * through accessor methods. Every access goes through the shared _members table, keyed by
 * "fieldName.signature" strings, and is a fresh JNI call, so the managed object caches nothing.
 * The public parameterless constructor creates a new Java object, and the internal constructor
 * wraps an existing reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Transport {
	[global::Android.Runtime.Register ("com/here/sdk/transport/BusSpecifications", DoNotGenerateAcw=true)]
	public sealed partial class BusSpecifications : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='BusSpecifications']/field[@name='grossWeightInKilograms']"
		[Register ("grossWeightInKilograms")]
		public global::Java.Lang.Integer? GrossWeightInKilograms {
			get {
				const string __id = "grossWeightInKilograms.Ljava/lang/Integer;";
				// GetObjectValue returns a local reference, and GetObject with TransferLocalRef
				// hands it to the returned Integer wrapper. The boxed Integer type lets the field
				// hold null, which the nullable return allows for.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "grossWeightInKilograms.Ljava/lang/Integer;";
			// ToLocalJniHandle makes a local reference to the new value just for SetValue. The
			// finally block deletes it, and the Java field keeps its own reference, so the value
			// stays set.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JniObjectReference __value = new JniObjectReference (native_value);
				_members.InstanceFields.SetValue (__id, this, __value);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='BusSpecifications']/field[@name='heightInCentimeters']"
		[Register ("heightInCentimeters")]
		public global::Java.Lang.Integer? HeightInCentimeters {
			get {
				const string __id = "heightInCentimeters.Ljava/lang/Integer;";
				// Same read path as GrossWeightInKilograms, here for the heightInCentimeters
				// field.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "heightInCentimeters.Ljava/lang/Integer;";
			// Same write path: the temporary local reference is released even if SetValue throws.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JniObjectReference __value = new JniObjectReference (native_value);
				_members.InstanceFields.SetValue (__id, this, __value);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='BusSpecifications']/field[@name='lastCharacterOfLicensePlate']"
		[Register ("lastCharacterOfLicensePlate")]
		public string? LastCharacterOfLicensePlate {
			get {
				const string __id = "lastCharacterOfLicensePlate.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetString copies the Java string into a managed string and takes over the local
				// reference.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "lastCharacterOfLicensePlate.Ljava/lang/String;";
			// NewString builds a Java string holding a copy of the characters; its local reference
			// is freed in finally once the field holds the string.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniObjectReference __value = new JniObjectReference (native_value);
				_members.InstanceFields.SetValue (__id, this, __value);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='BusSpecifications']/field[@name='lengthInCentimeters']"
		[Register ("lengthInCentimeters")]
		public global::Java.Lang.Integer? LengthInCentimeters {
			get {
				const string __id = "lengthInCentimeters.Ljava/lang/Integer;";
				// The field name and Integer signature in __id must match the Java field exactly,
				// or the field lookup fails.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "lengthInCentimeters.Ljava/lang/Integer;";
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JniObjectReference __value = new JniObjectReference (native_value);
				_members.InstanceFields.SetValue (__id, this, __value);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='BusSpecifications']/field[@name='widthInCentimeters']"
		[Register ("widthInCentimeters")]
		public global::Java.Lang.Integer? WidthInCentimeters {
			get {
				const string __id = "widthInCentimeters.Ljava/lang/Integer;";
				// Same Integer read as the other size fields, keyed by widthInCentimeters.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "widthInCentimeters.Ljava/lang/Integer;";
			// Write path matching the other Integer fields.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JniObjectReference __value = new JniObjectReference (native_value);
				_members.InstanceFields.SetValue (__id, this, __value);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

		internal static IntPtr class_ref {
			get {
				// JNI class handle read from _members on each access.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this peer takes it over.
		/// </summary>
		internal BusSpecifications (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Lookup table for the Java class; it resolves the field IDs used by every property above
		/// and the constructor ID.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/transport/BusSpecifications", typeof (BusSpecifications));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='BusSpecifications']/constructor[@name='BusSpecifications' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BusSpecifications () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists for this object, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Signature ()V is the Java no-argument constructor. StartCreateInstance returns a
				// reference for the runtime type, SetHandle takes over that local reference, and
				// FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
