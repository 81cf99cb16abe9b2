/*
 * Wraps the Java class com.here.sdk.routing.PrivateBusOptions so managed code can read and write
 * its six object fields through JNI. Each getter asks the Java object for the field and wraps the
 * local reference it returns. Each setter turns the managed value into a temporary local
 * reference, stores it in the Java field and then deletes that reference. All lookups go through
 * the shared static _members table, which is keyed by strings that join a name and a JNI
 * descriptor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {
	[global::Android.Runtime.Register ("com/here/sdk/routing/PrivateBusOptions", DoNotGenerateAcw=true)]
	public sealed partial class PrivateBusOptions : global::Java.Lang.Object {
		/// <summary>
		/// The key joins the Java field name and its JNI type descriptor with a dot. Both parts
		/// must match the Java class exactly, or the field lookup fails at run time.
		/// </summary>
		[global::Android.Runtime.Register ("avoidanceOptions")]
		public global::Com.Here.Sdk.Routing.AvoidanceOptions AvoidanceOptions {
			get {
				// No managed copy is kept, so every read goes to the Java object. TransferLocalRef
				// lets GetObject take over and release the local reference that GetObjectValue
				// returned.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.AvoidanceOptions> (_members.InstanceFields.GetObjectValue ("avoidanceOptions.Lcom/here/sdk/routing/AvoidanceOptions;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("avoidanceOptions.Lcom/here/sdk/routing/AvoidanceOptions;", this, new JniObjectReference (native_value));
				} finally {
					// The finally block deletes the temporary reference even when SetValue throws,
					// so local references do not pile up. The Java field holds its own reference,
					// so the stored value survives the delete.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("busSpecifications")]
		public global::Com.Here.Sdk.Transport.BusSpecifications BusSpecifications {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.BusSpecifications> (_members.InstanceFields.GetObjectValue ("busSpecifications.Lcom/here/sdk/transport/BusSpecifications;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("busSpecifications.Lcom/here/sdk/transport/BusSpecifications;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This property is typed as an untyped IList, so the compiler checks no element types. The
		/// getter wraps the java.util.List through JavaList instead of GetObject.
		/// </summary>
		[global::Android.Runtime.Register ("maxSpeedOnSegments")]
		public global::System.Collections.IList MaxSpeedOnSegments {
			get {
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("maxSpeedOnSegments.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A managed IList must become a java.util.List handle before SetValue can store
				// it, which is why JavaList.ToLocalJniHandle is used here.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("maxSpeedOnSegments.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		[global::Android.Runtime.Register ("routeOptions")]
		public global::Com.Here.Sdk.Routing.RouteOptions RouteOptions {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RouteOptions> (_members.InstanceFields.GetObjectValue ("routeOptions.Lcom/here/sdk/routing/RouteOptions;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("routeOptions.Lcom/here/sdk/routing/RouteOptions;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("textOptions")]
		public global::Com.Here.Sdk.Routing.RouteTextOptions TextOptions {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RouteTextOptions> (_members.InstanceFields.GetObjectValue ("textOptions.Lcom/here/sdk/routing/RouteTextOptions;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textOptions.Lcom/here/sdk/routing/RouteTextOptions;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("tollOptions")]
		public global::Com.Here.Sdk.Routing.TollOptions TollOptions {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TollOptions> (_members.InstanceFields.GetObjectValue ("tollOptions.Lcom/here/sdk/routing/TollOptions;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("tollOptions.Lcom/here/sdk/routing/TollOptions;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Hides the inherited class_ref and returns this type's own JNI class handle from
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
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
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over the reference.
		/// </summary>
		internal PrivateBusOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once per type from the JNI class name and the managed type. Every accessor and
		/// constructor in the class depends on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/PrivateBusOptions", typeof (PrivateBusOptions));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='PrivateBusOptions']/constructor[@name='PrivateBusOptions' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PrivateBusOptions () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so the handle is normally unset at this point.
			// Returning early when a peer is already attached avoids making a second Java object.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// StartCreateInstance gets the new Java object, SetHandle binds it to this
				// wrapper, and FinishCreateInstance then runs the Java "()V" constructor. Binding
				// first registers the wrapper before the Java constructor runs.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
