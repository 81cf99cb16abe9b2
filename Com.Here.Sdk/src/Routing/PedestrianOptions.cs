using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {
	[global::Android.Runtime.Register ("com/here/sdk/routing/PedestrianOptions", DoNotGenerateAcw=true)]
	public sealed partial class PedestrianOptions : global::Java.Lang.Object {
		/// <summary>
		/// Options object backed by a Java instance. Each property reads or writes the Java field
		/// directly, so there is no managed copy to keep in sync.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/here/sdk/routing/PedestrianOptions", typeof (PedestrianOptions));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is already annotated as preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is already annotated as preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType is already annotated as preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static new nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether this wrapper
		/// owns the reference.
		/// </summary>
		internal PedestrianOptions (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor. The fields start with
		/// whatever that constructor sets.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is disabled.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PedestrianOptions () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means this wrapper is already bound to a Java object, so no second
			// object is created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// GetType() is always PedestrianOptions because the class is sealed. The returned
				// local reference is handed to SetHandle before FinishCreateInstance completes
				// construction for this wrapper.
				var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='PedestrianOptions']/field[@name='avoidanceOptions']"
		[global::Android.Runtime.Register ("avoidanceOptions")]
		public global::Com.Here.Sdk.Routing.AvoidanceOptions? AvoidanceOptions {
			get {
				const string __id = "avoidanceOptions.Lcom/here/sdk/routing/AvoidanceOptions;";
				// Declared nullable because the Java field may hold no object.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.AvoidanceOptions> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "avoidanceOptions.Lcom/here/sdk/routing/AvoidanceOptions;";
				// The local reference exists only for this call. Once SetValue stores the object,
				// the Java field keeps it alive, so the reference is deleted in finally even if
				// the store throws.
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='PedestrianOptions']/field[@name='routeOptions']"
		[global::Android.Runtime.Register ("routeOptions")]
		public global::Com.Here.Sdk.Routing.RouteOptions? RouteOptions {
			get {
				const string __id = "routeOptions.Lcom/here/sdk/routing/RouteOptions;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RouteOptions> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "routeOptions.Lcom/here/sdk/routing/RouteOptions;";
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='PedestrianOptions']/field[@name='textOptions']"
		[global::Android.Runtime.Register ("textOptions")]
		public global::Com.Here.Sdk.Routing.RouteTextOptions? TextOptions {
			get {
				const string __id = "textOptions.Lcom/here/sdk/routing/RouteTextOptions;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RouteTextOptions> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "textOptions.Lcom/here/sdk/routing/RouteTextOptions;";
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='PedestrianOptions']/field[@name='walkSpeedInMetersPerSecond']"
		[global::Android.Runtime.Register ("walkSpeedInMetersPerSecond")]
		public double WalkSpeedInMetersPerSecond {
			get {
				// "D" is the JNI double signature. The value is in meters per second, so a 5 km/h
				// walk is 5 / 3.6 ≈ 1.39.
				const string __id = "walkSpeedInMetersPerSecond.D";
				var __v = _members.InstanceFields.GetDoubleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "walkSpeedInMetersPerSecond.D";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "JNI types are preserved")]
		[global::Android.Runtime.Register ("fromDefaultParameterConfiguration", "()Lcom/here/sdk/routing/PedestrianOptions;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.PedestrianOptions? FromDefaultParameterConfiguration ()
		{
			try {
				// Static Java factory, declared nullable. The result wraps a Java object that the
				// caller did not construct through the managed constructor.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromDefaultParameterConfiguration.()Lcom/here/sdk/routing/PedestrianOptions;", null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.PedestrianOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
