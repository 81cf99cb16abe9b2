/*
 * Exposes a Java LayerConfiguration object to managed code, with every property and constructor
 * forwarding through JNI to the Java peer held in this wrapper's handle. Fields and methods are
 * looked up in the shared _members table by name-and-signature strings. The two list properties
 * read and write the Java fields enabledFeatures and implicitlyPrefetchedFeatures, converting
 * between Java lists and managed IList wrappers on each access, so no list state is kept on the
 * managed side. Each constructor creates the Java object and binds it to this wrapper before
 * returning, so properties are only usable afterwards. The nested Feature type mirrors a Java
 * enum: static properties fetch its constants, Value reads or writes an int field on a constant,
 * and ValueOf and Values call the enum's own static methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core.Engine
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']"
	[global::Android.Runtime.Register ("com/here/sdk/core/engine/LayerConfiguration", DoNotGenerateAcw=true)]
	public sealed class LayerConfiguration : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/field[@name='enabledFeatures']"

		[Register ("enabledFeatures")]
		public global::System.Collections.IList EnabledFeatures {
			// Reads the Java field afresh on every get and wraps the returned reference in a
			// JavaList, so a value written from Java code shows up at once. TransferLocalRef hands
			// the local reference to that wrapper, which then owns its release; that is why the
			// finally block deletes nothing here.
			get {
				// The id is the field name, a dot, then the field's JNI type signature: field
				// enabledFeatures of type java.util.List becomes
				// "enabledFeatures.Ljava/util/List;", and _members resolves the field from this
				// string.
				const string __id = "enabledFeatures.Ljava/util/List;";
				try {
					return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Converts the managed list to a local JNI reference, stores it in the Java field,
			// then deletes the local reference. The Java field holds its own reference to the list
			// object, so deleting the local one only frees the JNI local slot and does not undo
			// the write.
			set {
				const string __id = "enabledFeatures.Ljava/util/List;";
				// Converted before the try so that the finally block only ever deletes a reference
				// this setter actually created.
				var __v = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					// Runs even when SetValue throws, so a failed write still releases the local
					// reference; JNI local references are limited per native frame and would
					// otherwise pile up in a loop.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/field[@name='implicitlyPrefetchedFeatures']"

		[Register ("implicitlyPrefetchedFeatures")]
		public global::System.Collections.IList ImplicitlyPrefetchedFeatures {
			// Same read pattern as EnabledFeatures, against the implicitlyPrefetchedFeatures
			// field; ownership of the local reference passes to the returned wrapper.
			get {
				const string __id = "implicitlyPrefetchedFeatures.Ljava/util/List;";
				try {
					return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Replaces the list reference held in the Java field; the previous list is not touched
			// by this setter.
			set {
				const string __id = "implicitlyPrefetchedFeatures.Ljava/util/List;";
				var __v = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					// Deleting the local reference after the store is required here too; the field
					// already keeps the list reachable on the Java side.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Per-class lookup table bound to the Java class name. All field, constructor and method
		/// calls in LayerConfiguration resolve through it, so this string must match the Java class
		/// exactly or those lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/LayerConfiguration", typeof (LayerConfiguration));

		/// <summary>
		/// Raw JNI handle of the Java class for internal callers that need a jclass; it belongs to
		/// _members and must not be deleted by a caller.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands base Java.Lang.Object code this class's table, so members are resolved against the
		/// Java LayerConfiguration class rather than against java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper stops at when it decides how to dispatch calls on the peer; both come from
		/// _members so they describe the same class.
		/// </summary>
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
		/// Wraps a Java object that already exists, such as one returned by a JNI call; transfer
		/// tells the base class whether it takes over the given reference or must add its own.
		/// </summary>
		internal LayerConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/constructor[@name='LayerConfiguration' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LayerConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor with no parameters that returns void.
			const string __id = "()V";

			// The handle can already be set when the Java side created the object first and this
			// constructor only runs to bind the managed peer; in that case no second Java instance
			// is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// First of three steps: obtains a reference to a new Java object of this wrapper's
				// runtime type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Binds that reference to this wrapper and takes over the local reference; this
				// happens before the Java constructor completes so the peer is already registered
				// if Java code calls back into it during construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the ()V constructor on the bound object; the three steps must stay in this
				// order, since finishing before SetHandle would leave the object without a managed
				// peer.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/constructor[@name='LayerConfiguration' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.here.sdk.core.engine.LayerConfiguration.Feature&gt;']]"
		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe LayerConfiguration (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> enabledFeatures) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature of the Java constructor that takes a single java.util.List, here the
			// enabled features.
			const string __id = "(Ljava/util/List;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Converted before the try so the finally block deletes exactly the local reference
			// this constructor created.
			IntPtr native_enabledFeatures = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature>.ToLocalJniHandle (enabledFeatures);
			try {
				// The argument buffer lives on the stack only for the call; slot order must match
				// the parameter order of the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_enabledFeatures);
				// Same three-step order as the no-argument constructor, with the converted list
				// passed to both the start and finish calls.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The same argument buffer is passed again so the Java constructor receives the
				// list.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// By this point the Java constructor has returned, so the local list reference is
				// no longer needed; anything the Java object kept from it holds its own reference.
				JNIEnv.DeleteLocalRef (native_enabledFeatures);
				// Keeps the managed list reachable until here, so it cannot be collected while its
				// converted form is still in use by the constructor call.
				GC.KeepAlive (enabledFeatures);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/constructor[@name='LayerConfiguration' and count(parameter)=2]"
		[Register (".ctor", "(Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe LayerConfiguration (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> implicitlyPrefetchedFeatures, global::System.Collections.Generic.IList<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> enabledFeatures) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The first parameter is implicitlyPrefetchedFeatures and the second enabledFeatures,
			// following the Java constructor. Both have the same type, so swapping the arguments
			// still compiles, and callers must keep this order themselves.
			const string __id = "(Ljava/util/List;Ljava/util/List;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Both lists are converted before the try, in parameter order, so the finally block
			// can delete each reference it owns.
			IntPtr native_implicitlyPrefetchedFeatures = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature>.ToLocalJniHandle (implicitlyPrefetchedFeatures);
			IntPtr native_enabledFeatures = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature>.ToLocalJniHandle (enabledFeatures);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 carries implicitlyPrefetchedFeatures and slot 1 carries enabledFeatures,
				// matching "(Ljava/util/List;Ljava/util/List;)V".
				__args [0] = new JniArgumentValue (native_implicitlyPrefetchedFeatures);
				__args [1] = new JniArgumentValue (native_enabledFeatures);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binding happens between start and finish, as in the other constructors.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both local references are deleted even when construction throws, so neither
				// leaks on failure.
				JNIEnv.DeleteLocalRef (native_implicitlyPrefetchedFeatures);
				JNIEnv.DeleteLocalRef (native_enabledFeatures);
				// Both managed lists stay reachable until the Java constructor has returned.
				GC.KeepAlive (implicitlyPrefetchedFeatures);
				GC.KeepAlive (enabledFeatures);
			}
		}

		/// <java-name>
		/// com/here/sdk/core/engine/LayerConfiguration$Feature
		/// </java-name>
		[Register ("com/here/sdk/core/engine/LayerConfiguration$Feature", DoNotGenerateAcw = true)]
		public sealed class Feature : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/class[@name='Feature']/field[@name='ADAS']"
			[Register ("ADAS")]
			public static global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature Adas {
				// Each constant getter reads the enum's static field through JNI on every call;
				// nothing is cached in this class, so each read costs a JNI round trip.
				get {
					// Static field id: the constant name, a dot, then the field's type, which is
					// the Feature class itself; "$" is how JNI writes the nested class
					// LayerConfiguration.Feature.
					const string __id = "ADAS.Lcom/here/sdk/core/engine/LayerConfiguration$Feature;";
					// Reads the static field from the Java Feature class and yields a local
					// reference to the enum constant.
					var __ret = _members.StaticFields.GetObjectValue (__id);
					// GetObject wraps the local reference as a Feature and takes ownership of it,
					// so this getter never deletes it itself.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/class[@name='Feature']/field[@name='DETAIL_RENDERING']"
			[Register ("DETAIL_RENDERING")]
			public static global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature DetailRendering {
				// Same pattern as Adas, for the Java constant DETAIL_RENDERING; only the field id
				// differs.
				get {
					const string __id = "DETAIL_RENDERING.Lcom/here/sdk/core/engine/LayerConfiguration$Feature;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/class[@name='Feature']/field[@name='EHORIZON']"
			[Register ("EHORIZON")]
			public static global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature Ehorizon {
				get {
					const string __id = "EHORIZON.Lcom/here/sdk/core/engine/LayerConfiguration$Feature;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/class[@name='Feature']/field[@name='EV']"
			[Register ("EV")]
			public static global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature Ev {
				get {
					const string __id = "EV.Lcom/here/sdk/core/engine/LayerConfiguration$Feature;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/class[@name='Feature']/field[@name='FUEL_STATION_ATTRIBUTES']"
			[Register ("FUEL_STATION_ATTRIBUTES")]
			public static global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature FuelStationAttributes {
				get {
					const string __id = "FUEL_STATION_ATTRIBUTES.Lcom/here/sdk/core/engine/LayerConfiguration$Feature;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/class[@name='Feature']/field[@name='JUNCTION_SIGN_16X9']"
			[Register ("JUNCTION_SIGN_16X9")]
			public static global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature JunctionSign16x9 {
				// Digits and letters in the property name follow the Java constant:
				// JUNCTION_SIGN_16X9 is exposed as JunctionSign16x9, and the id string must keep
				// the Java spelling.
				get {
					const string __id = "JUNCTION_SIGN_16X9.Lcom/here/sdk/core/engine/LayerConfiguration$Feature;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/class[@name='Feature']/field[@name='JUNCTION_SIGN_3X4']"
			[Register ("JUNCTION_SIGN_3X4")]
			public static global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature JunctionSign3x4 {
				get {
					const string __id = "JUNCTION_SIGN_3X4.Lcom/here/sdk/core/engine/LayerConfiguration$Feature;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/class[@name='Feature']/field[@name='JUNCTION_SIGN_3X5']"
			[Register ("JUNCTION_SIGN_3X5")]
			public static global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature JunctionSign3x5 {
				get {
					const string __id = "JUNCTION_SIGN_3X5.Lcom/here/sdk/core/engine/LayerConfiguration$Feature;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/class[@name='Feature']/field[@name='JUNCTION_SIGN_4X3']"
			[Register ("JUNCTION_SIGN_4X3")]
			public static global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature JunctionSign4x3 {
				get {
					const string __id = "JUNCTION_SIGN_4X3.Lcom/here/sdk/core/engine/LayerConfiguration$Feature;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/class[@name='Feature']/field[@name='JUNCTION_SIGN_5X3']"
			[Register ("JUNCTION_SIGN_5X3")]
			public static global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature JunctionSign5x3 {
				get {
					const string __id = "JUNCTION_SIGN_5X3.Lcom/here/sdk/core/engine/LayerConfiguration$Feature;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/class[@name='Feature']/field[@name='JUNCTION_VIEW_16X9']"
			[Register ("JUNCTION_VIEW_16X9")]
			public static global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature JunctionView16x9 {
				// The JUNCTION_VIEW constants follow the same naming as the JUNCTION_SIGN ones,
				// with the Java spelling kept in the id.
				get {
					const string __id = "JUNCTION_VIEW_16X9.Lcom/here/sdk/core/engine/LayerConfiguration$Feature;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/class[@name='Feature']/field[@name='JUNCTION_VIEW_3X4']"
			[Register ("JUNCTION_VIEW_3X4")]
			public static global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature JunctionView3x4 {
				get {
					const string __id = "JUNCTION_VIEW_3X4.Lcom/here/sdk/core/engine/LayerConfiguration$Feature;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/class[@name='Feature']/field[@name='LANDMARKS_3D']"
			[Register ("LANDMARKS_3D")]
			public static global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature Landmarks3d {
				get {
					const string __id = "LANDMARKS_3D.Lcom/here/sdk/core/engine/LayerConfiguration$Feature;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/class[@name='Feature']/field[@name='NAVIGATION']"
			[Register ("NAVIGATION")]
			public static global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature Navigation {
				get {
					const string __id = "NAVIGATION.Lcom/here/sdk/core/engine/LayerConfiguration$Feature;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/class[@name='Feature']/field[@name='OFFLINE_BUS_ROUTING']"
			[Register ("OFFLINE_BUS_ROUTING")]
			public static global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature OfflineBusRouting {
				// Same static-field read and wrap as the other constants, for the Java constant
				// OFFLINE_BUS_ROUTING.
				get {
					const string __id = "OFFLINE_BUS_ROUTING.Lcom/here/sdk/core/engine/LayerConfiguration$Feature;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/class[@name='Feature']/field[@name='OFFLINE_ROUTING']"
			[Register ("OFFLINE_ROUTING")]
			public static global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature OfflineRouting {
				get {
					const string __id = "OFFLINE_ROUTING.Lcom/here/sdk/core/engine/LayerConfiguration$Feature;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/class[@name='Feature']/field[@name='OFFLINE_SEARCH']"
			[Register ("OFFLINE_SEARCH")]
			public static global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature OfflineSearch {
				get {
					const string __id = "OFFLINE_SEARCH.Lcom/here/sdk/core/engine/LayerConfiguration$Feature;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/class[@name='Feature']/field[@name='RENDERING']"
			[Register ("RENDERING")]
			public static global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature Rendering {
				// Same pattern for the RENDERING constant; DetailRendering above is a separate
				// constant with its own field.
				get {
					const string __id = "RENDERING.Lcom/here/sdk/core/engine/LayerConfiguration$Feature;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/class[@name='Feature']/field[@name='TERRAIN']"
			[Register ("TERRAIN")]
			public static global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature Terrain {
				get {
					const string __id = "TERRAIN.Lcom/here/sdk/core/engine/LayerConfiguration$Feature;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/class[@name='Feature']/field[@name='TRAFFIC']"
			[Register ("TRAFFIC")]
			public static global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature Traffic {
				get {
					const string __id = "TRAFFIC.Lcom/here/sdk/core/engine/LayerConfiguration$Feature;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/class[@name='Feature']/field[@name='TRUCK']"
			[Register ("TRUCK")]
			public static global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature Truck {
				get {
					const string __id = "TRUCK.Lcom/here/sdk/core/engine/LayerConfiguration$Feature;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/class[@name='Feature']/field[@name='TRUCK_SERVICE_ATTRIBUTES']"
			[Register ("TRUCK_SERVICE_ATTRIBUTES")]
			public static global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature TruckServiceAttributes {
				// Last constant getter; a constant added on the Java side is only reachable from
				// here through Values or ValueOf until a matching property is added.
				get {
					const string __id = "TRUCK_SERVICE_ATTRIBUTES.Lcom/here/sdk/core/engine/LayerConfiguration$Feature;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/class[@name='Feature']/field[@name='value']"

			[Register ("value")]
			public int Value {
				// Value is an instance int field on each enum constant; its id ends in "I", the
				// JNI signature of a Java int.
				get {
					const string __id = "value.I";

					try {
						// Reads the field of the Java object behind this wrapper on every get.
						int __ret = _members.InstanceFields.GetInt32Value (__id, this);
						return __ret;
					} finally {
					}
				}
				// Writing changes the field on the Java constant itself. Java enum constants are
				// shared single instances, so every holder of that constant sees the new value.
				set {
					const string __id = "value.I";

					try {
						_members.InstanceFields.SetValue (__id, this, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Separate table for the nested Java class. Using the outer LayerConfiguration table
			/// here would resolve members against the wrong class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/LayerConfiguration$Feature", typeof (Feature));

			/// <summary>
			/// JNI class handle of the Feature class, owned by _members.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Constructor used to wrap an existing Java Feature reference, with transfer deciding
			/// who owns that reference.
			/// </summary>
			internal Feature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/class[@name='Feature']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/core/engine/LayerConfiguration$Feature;", "")]
			public static unsafe global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature ValueOf (string name)
			{
				// Calls the Java enum's static valueOf with the exact constant name. For example,
				// "TRAFFIC" must be passed, not the managed property name "Traffic"; a name that
				// matches no constant makes the Java call throw.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/here/sdk/core/engine/LayerConfiguration$Feature;";
				// Java copy of the name as a local reference; it is deleted in the finally block
				// once the call returns.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the returned constant and takes ownership of its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LayerConfiguration']/class[@name='Feature']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/here/sdk/core/engine/LayerConfiguration$Feature;", "")]
			public static unsafe global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature[] Values ()
			{
				// Calls the enum's static values, which lists the constants in their Java
				// declaration order.
				const string __id = "values.()[Lcom/here/sdk/core/engine/LayerConfiguration$Feature;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray turns the Java array into a managed Feature array and takes
					// ownership of the local array reference.
					return (global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Core.Engine.LayerConfiguration.Feature));
				} finally {
				}
			}
		}
	}
}
