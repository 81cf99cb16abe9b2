/*
 * Exposes a Java routing options object and two nested Java enums to .NET, with every read and
 * write crossing JNI. TollOptions holds two Java fields, an Integer and a java.util.List. Its
 * properties read and write those fields directly through the shared static _members table, not
 * through Java getters or setters. EmissionType and VehicleCategory wrap Java enum constants:
 * their static properties fetch a constant from a Java static field on each access, ValueOf looks
 * one up by its Java name, and Values lists them all. No property keeps its value in a managed
 * field, so each access reflects the current Java state.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TollOptions']"
	[global::Android.Runtime.Register ("com/here/sdk/routing/TollOptions", DoNotGenerateAcw=true)]
	public sealed class TollOptions : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle of the Java TollOptions class, resolved through _members, for code in
		/// this assembly that needs the raw class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's own table makes inherited member calls resolve against the
			// TollOptions Java class rather than against java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType name this type's own Java class and managed type;
			// the runtime compares them with an instance's actual type when deciding how to invoke
			// members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java TollOptions; transfer says whether this wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		internal TollOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared lookup table for the Java class. Every field and constructor access below uses a
		/// "name.signature" key, so a key must match the Java field name and JNI type descriptor
		/// exactly, e.g. "co2Class.Ljava/lang/Integer;".
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/routing/TollOptions", typeof (TollOptions));

		[Register (".ctor", "()V", "")]
		public unsafe TollOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, a Java object already exists for this wrapper and
			// no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Starts construction of a new Java TollOptions with the no-argument signature ()V
				// and yields a local reference to it.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef lets the wrapper take ownership of the local reference, so no
				// separate DeleteLocalRef is needed here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature used to start it; the two
				// signature strings must stay identical.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TollOptions']/field[@name='co2Class']"
		[Register ("co2Class")]
		public global::Java.Lang.Integer Co2Class {
			get {
				// Reads the Java field directly and hands the local reference to GetObject, which
				// wraps it and releases the local reference; a Java null field comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("co2Class.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a temporary local reference to the Integer; a null value yields a zero
				// handle, which stores Java null in the field.
				var __v = JNIEnv.ToLocalJniHandle (((global::Java.Lang.Object) value));
				try {
					_members.InstanceFields.SetValue ("co2Class.Ljava/lang/Integer;", this, new JniObjectReference (__v));
				} finally {
					// The Java field holds its own reference once set, so the temporary local
					// reference is freed even if SetValue throws, keeping the JNI local reference
					// table from growing.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TollOptions']/field[@name='transponders']"
		[Register ("transponders")]
		public global::System.Collections.IList Transponders {
			get {
				// Returns an IList view of the Java list stored in the field, using the same
				// ownership transfer as Co2Class; a null field yields null.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("transponders.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Turns the assigned IList into a local reference to a Java list, which is then
				// stored in the field.
				var __v = JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("transponders.Ljava/util/List;", this, new JniObjectReference (__v));
				} finally {
					// Freed after the store, as in the Co2Class setter.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TollOptions.EmissionType']"
		[global::Android.Runtime.Register ("com/here/sdk/routing/TollOptions$EmissionType", DoNotGenerateAcw=true)]
		public sealed class EmissionType : global::Java.Lang.Enum {
			/// <summary>
			/// JNI class handle for the nested Java enum TollOptions$EmissionType; the "$" is how
			/// JNI spells a nested class name.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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

			/// <summary>
			/// There is no public constructor, so instances arrive only by wrapping Java references
			/// here.
			/// </summary>
			internal EmissionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Lookup table for the nested Java enum; the static constants, the value field and the
			/// valueOf and values methods are all resolved through it.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/routing/TollOptions$EmissionType", typeof (EmissionType));
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TollOptions.EmissionType']/field[@name='EURO1']"
			[Register ("EURO1")]
			public static global::Com.Here.Sdk.Routing.TollOptions.EmissionType Euro1 {
				get {
					// Each access re-reads the Java static field and wraps the returned reference.
					// The property is registered under the Java name EURO1, which is the exact
					// string ValueOf expects.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TollOptions.EmissionType> (_members.StaticFields.GetObjectValue ("EURO1.Lcom/here/sdk/routing/TollOptions$EmissionType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TollOptions.EmissionType']/field[@name='EURO2']"
			[Register ("EURO2")]
			public static global::Com.Here.Sdk.Routing.TollOptions.EmissionType Euro2 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TollOptions.EmissionType> (_members.StaticFields.GetObjectValue ("EURO2.Lcom/here/sdk/routing/TollOptions$EmissionType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TollOptions.EmissionType']/field[@name='EURO3']"
			[Register ("EURO3")]
			public static global::Com.Here.Sdk.Routing.TollOptions.EmissionType Euro3 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TollOptions.EmissionType> (_members.StaticFields.GetObjectValue ("EURO3.Lcom/here/sdk/routing/TollOptions$EmissionType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TollOptions.EmissionType']/field[@name='EURO4']"
			[Register ("EURO4")]
			public static global::Com.Here.Sdk.Routing.TollOptions.EmissionType Euro4 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TollOptions.EmissionType> (_members.StaticFields.GetObjectValue ("EURO4.Lcom/here/sdk/routing/TollOptions$EmissionType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TollOptions.EmissionType']/field[@name='EURO5']"
			[Register ("EURO5")]
			public static global::Com.Here.Sdk.Routing.TollOptions.EmissionType Euro5 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TollOptions.EmissionType> (_members.StaticFields.GetObjectValue ("EURO5.Lcom/here/sdk/routing/TollOptions$EmissionType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TollOptions.EmissionType']/field[@name='EURO6']"
			[Register ("EURO6")]
			public static global::Com.Here.Sdk.Routing.TollOptions.EmissionType Euro6 {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TollOptions.EmissionType> (_members.StaticFields.GetObjectValue ("EURO6.Lcom/here/sdk/routing/TollOptions$EmissionType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TollOptions.EmissionType']/field[@name='EURO_EEV']"
			[Register ("EURO_EEV")]
			public static global::Com.Here.Sdk.Routing.TollOptions.EmissionType EuroEev {
				get {
					// Registered as EURO_EEV in Java; the underscore is part of the name ValueOf
					// must receive.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TollOptions.EmissionType> (_members.StaticFields.GetObjectValue ("EURO_EEV.Lcom/here/sdk/routing/TollOptions$EmissionType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TollOptions.EmissionType']/field[@name='value']"
			[Register ("value")]
			public int Value {
				get {
					// Reads the Java int field named value (JNI descriptor I) straight from this
					// constant; the number comes from Java and is not checked here.
					var __v = _members.InstanceFields.GetInt32Value ("value.I", this);
					return __v;
				}
				set {
					try {
						_members.InstanceFields.SetValue ("value.I", this, value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TollOptions.EmissionType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/TollOptions$EmissionType;", "")]
			public static unsafe global::Com.Here.Sdk.Routing.TollOptions.EmissionType ValueOf (string name)
			{
				// Creates a Java String local reference for the name. Lookup uses the exact Java
				// constant name, so "EURO5" matches Euro5 and "Euro5" does not.
				var native_name = JNIEnv.NewString (name);
				try {
					// One JNI argument slot on the stack, holding the name's reference for the
					// static valueOf call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// An unknown name makes Java's valueOf throw, which surfaces here as a managed
					// exception; the finally below still frees the string.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/TollOptions$EmissionType;", __args);
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.TollOptions.EmissionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Freed on every path, because by this point the Java call has either used the
					// string or failed.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TollOptions.EmissionType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/routing/TollOptions$EmissionType;", "")]
			public static unsafe global::Com.Here.Sdk.Routing.TollOptions.EmissionType[] Values ()
			{
				try {
					// Calls the Java enum's values(), which builds a fresh array on each call, in
					// the enum's declaration order.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/routing/TollOptions$EmissionType;", null);
					// Converts the Java array into a managed array of EmissionType wrappers and
					// releases the array's local reference.
					return (global::Com.Here.Sdk.Routing.TollOptions.EmissionType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.TollOptions.EmissionType));
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TollOptions.VehicleCategory']"
		[global::Android.Runtime.Register ("com/here/sdk/routing/TollOptions$VehicleCategory", DoNotGenerateAcw=true)]
		public sealed class VehicleCategory : global::Java.Lang.Enum {
			/// <summary>
			/// Same layout as EmissionType, bound to the nested Java enum
			/// TollOptions$VehicleCategory.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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

			internal VehicleCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Keys here carry the VehicleCategory type descriptor, so a key copied from
			/// EmissionType would not match this class.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/routing/TollOptions$VehicleCategory", typeof (VehicleCategory));
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TollOptions.VehicleCategory']/field[@name='MINIBUS']"
			[Register ("MINIBUS")]
			public static global::Com.Here.Sdk.Routing.TollOptions.VehicleCategory Minibus {
				get {
					// Minibus is the only constant exposed as a property; any other constants the
					// Java enum defines are still reachable through ValueOf and Values.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TollOptions.VehicleCategory> (_members.StaticFields.GetObjectValue ("MINIBUS.Lcom/here/sdk/routing/TollOptions$VehicleCategory;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TollOptions.VehicleCategory']/field[@name='value']"
			[Register ("value")]
			public int Value {
				get {
					// Reads the Java int field value of this constant, as EmissionType does.
					var __v = _members.InstanceFields.GetInt32Value ("value.I", this);
					return __v;
				}
				set {
					try {
						_members.InstanceFields.SetValue ("value.I", this, value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TollOptions.VehicleCategory']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/TollOptions$VehicleCategory;", "")]
			public static unsafe global::Com.Here.Sdk.Routing.TollOptions.VehicleCategory ValueOf (string name)
			{
				// The name must match the Java constant exactly, e.g. "MINIBUS".
				var native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// An unknown name throws from Java; the string reference is freed in the
					// finally either way.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/TollOptions$VehicleCategory;", __args);
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.TollOptions.VehicleCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TollOptions.VehicleCategory']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/routing/TollOptions$VehicleCategory;", "")]
			public static unsafe global::Com.Here.Sdk.Routing.TollOptions.VehicleCategory[] Values ()
			{
				try {
					// Returns a new array of every Java VehicleCategory constant, which can
					// include constants that have no named property here.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/routing/TollOptions$VehicleCategory;", null);
					return (global::Com.Here.Sdk.Routing.TollOptions.VehicleCategory[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.TollOptions.VehicleCategory));
				} finally {
				}
			}

		}

	}
}
