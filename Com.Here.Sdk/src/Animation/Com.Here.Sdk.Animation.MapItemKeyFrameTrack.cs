/*
 * Wraps the Java class com/here/sdk/animation/MapItemKeyFrameTrack and its two nested Java types
 * so .NET code can build keyframe tracks. Each factory method turns a managed keyframe list into a
 * Java List, passes it with an easing and an interpolation mode to a static Java method, then
 * wraps the returned Java object. Each of the three types has its own static _members cache, which
 * resolves classes, fields and methods from the JNI name and signature strings, so those strings
 * must match the Java declarations exactly. InstantiationErrorCode wraps a Java enum, and
 * InstantiationException wraps a Java exception that stores one of those codes in its error field.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Here.Sdk.Animation
{
	/// <summary>
	/// <para>A utility class that enables creation of animation tracks for <c><see cref="T:Com.Here.Sdk.Mapview.MapKeyframedAnimation" /></c>.</para>
	/// </summary>
	/// <remarks>
	/// <para>A utility class that enables creation of animation tracks for <c><see cref="T:Com.Here.Sdk.Mapview.MapKeyframedAnimation" /></c>.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/here/sdk/animation/MapItemKeyFrameTrack", DoNotGenerateAcw=true)]
	public sealed partial class MapItemKeyFrameTrack : NativeBase {
		/// <summary>
		/// Returns the JNI class handle held by this type's _members peer type. It is shared by the
		/// whole type rather than created per call, so callers should not release it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this type's member cache, so field and method
		/// lookups resolve against MapItemKeyFrameTrack rather than a base class.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are used by the binding base class to identify the Java
		/// class and managed type this wrapper binds to; both come from _members.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The factory methods reach instances through GetObject,
		/// which builds the wrapper from a handle, and transfer decides whether the wrapper takes
		/// over that reference.
		/// </summary>
		internal MapItemKeyFrameTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Keyed by the slash-separated JNI class name. The nested types declare their own caches
		/// using the $-separated nested-class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/animation/MapItemKeyFrameTrack", typeof (MapItemKeyFrameTrack));

		/// <summary>
		/// Builds a position track from GeoCoordinatesKeyframe values. The result is nullable
		/// because GetObject's result is returned without a non-null assertion.
		/// </summary>
		[global::Android.Runtime.Register ("moveTo", "(Ljava/util/List;Lcom/here/sdk/animation/Easing;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/animation/MapItemKeyFrameTrack;", "")]
		public static unsafe global::Com.Here.Sdk.Animation.MapItemKeyFrameTrack? MoveTo (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Animation.GeoCoordinatesKeyframe>? p0, global::Com.Here.Sdk.Animation.Easing? p1, global::Com.Here.Sdk.Animation.KeyframeInterpolationMode? p2)
		{
			// The id joins the Java method name and its JNI signature. The Easing type in this
			// signature is what routes this overload to a different Java method than the
			// deprecated EasingFunction overload.
			const string __id = "moveTo.(Ljava/util/List;Lcom/here/sdk/animation/Easing;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/animation/MapItemKeyFrameTrack;";
			// Creates a Java List as a local JNI reference from the managed list. This method owns
			// that reference and must delete it.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Animation.GeoCoordinatesKeyframe>.ToLocalJniHandle (p0);
			try {
				// Argument slots are filled in the order the JNI signature declares them: list,
				// easing, interpolation mode.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Calls the static Java method through the cached method id for __id.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets the wrapper take over the local reference returned by
				// Java, so no separate delete is needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Animation.MapItemKeyFrameTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not the call throws, so the local reference for the list is
				// released on every path.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed arguments reachable until the native call has finished, so
				// their Java peers stay valid while Java is using them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Deprecated overload taking EasingFunction. Its marshaling is identical to the Easing
		/// overload; only the signature string in __id differs.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("moveTo", "(Ljava/util/List;Lcom/here/sdk/animation/EasingFunction;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/animation/MapItemKeyFrameTrack;", "")]
		public static unsafe global::Com.Here.Sdk.Animation.MapItemKeyFrameTrack? MoveTo (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Animation.GeoCoordinatesKeyframe>? p0, global::Com.Here.Sdk.Animation.EasingFunction? p1, global::Com.Here.Sdk.Animation.KeyframeInterpolationMode? p2)
		{
			// This signature names EasingFunction, so it resolves to a different Java overload
			// than the method above.
			const string __id = "moveTo.(Ljava/util/List;Lcom/here/sdk/animation/EasingFunction;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/animation/MapItemKeyFrameTrack;";
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Animation.GeoCoordinatesKeyframe>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Animation.MapItemKeyFrameTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Builds a progress track from ScalarKeyframe values. The marshaling matches MoveTo: list
		/// to a local Java List, three arguments, a static call, then cleanup in finally.
		/// </summary>
		[global::Android.Runtime.Register ("polylineProgress", "(Ljava/util/List;Lcom/here/sdk/animation/Easing;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/animation/MapItemKeyFrameTrack;", "")]
		public static unsafe global::Com.Here.Sdk.Animation.MapItemKeyFrameTrack? PolylineProgress (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Animation.ScalarKeyframe>? p0, global::Com.Here.Sdk.Animation.Easing? p1, global::Com.Here.Sdk.Animation.KeyframeInterpolationMode? p2)
		{
			// Same Java method name as the deprecated overload below; the Easing parameter type in
			// this signature selects the Java overload.
			const string __id = "polylineProgress.(Ljava/util/List;Lcom/here/sdk/animation/Easing;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/animation/MapItemKeyFrameTrack;";
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Animation.ScalarKeyframe>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Animation.MapItemKeyFrameTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Deprecated EasingFunction form of PolylineProgress; apart from its signature string it
		/// behaves exactly like the Easing form.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("polylineProgress", "(Ljava/util/List;Lcom/here/sdk/animation/EasingFunction;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/animation/MapItemKeyFrameTrack;", "")]
		public static unsafe global::Com.Here.Sdk.Animation.MapItemKeyFrameTrack? PolylineProgress (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Animation.ScalarKeyframe>? p0, global::Com.Here.Sdk.Animation.EasingFunction? p1, global::Com.Here.Sdk.Animation.KeyframeInterpolationMode? p2)
		{
			const string __id = "polylineProgress.(Ljava/util/List;Lcom/here/sdk/animation/EasingFunction;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/animation/MapItemKeyFrameTrack;";
			// This local list reference is deleted in the finally block below.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Animation.ScalarKeyframe>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Animation.MapItemKeyFrameTrack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		[global::Android.Runtime.Register ("com/here/sdk/animation/MapItemKeyFrameTrack$InstantiationErrorCode", DoNotGenerateAcw=true)]
		public sealed partial class InstantiationErrorCode : global::Java.Lang.Enum {
			/// <summary>
			/// <para>There is no key-frame in the track.</para>
			/// </summary>
			/// <remarks>
			/// <para>There is no key-frame in the track.</para>
			/// </remarks>
			[Register ("EMPTY_KEYFRAME_LIST")]
			public static global::Com.Here.Sdk.Animation.MapItemKeyFrameTrack.InstantiationErrorCode EmptyKeyframeList {
				// Each read fetches the static Java field again and wraps the result. The non-null
				// assertion assumes the Java enum field is always set.
				get {
					const string __id = "EMPTY_KEYFRAME_LIST.Lcom/here/sdk/animation/MapItemKeyFrameTrack$InstantiationErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Animation.MapItemKeyFrameTrack.InstantiationErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
			/// <summary>
			/// <para>Attempt to create a key-frame with non-increasing duration in the keyframed track.</para>
			/// </summary>
			/// <remarks>
			/// <para>Attempt to create a key-frame with non-increasing duration in the keyframed track.</para>
			/// </remarks>
			[Register ("INVALID_KEYFRAME_DURATION")]
			public static global::Com.Here.Sdk.Animation.MapItemKeyFrameTrack.InstantiationErrorCode InvalidKeyframeDuration {
				// Same lookup as EmptyKeyframeList, against the INVALID_KEYFRAME_DURATION static
				// field.
				get {
					const string __id = "INVALID_KEYFRAME_DURATION.Lcom/here/sdk/animation/MapItemKeyFrameTrack$InstantiationErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Animation.MapItemKeyFrameTrack.InstantiationErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Reads and writes the Java int field named value on this constant, using the
			/// instance-field id "value.I". A set changes the Java object itself, so every
			/// reference to this constant sees the new value.
			/// </summary>
			[Register ("value")]
			public int Value {
				get {
					const string __id = "value.I";

					try {
						var __v = _members.InstanceFields.GetInt32Value (__id, this);
						return __v;
					} finally {
					}
				}
				set {
					const string __id = "value.I";

					try {
						_members.InstanceFields.SetValue (__id, this, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Wraps an existing Java enum constant. The static properties, ValueOf and Values
			/// reach this constructor through GetObject and GetArray.
			/// </summary>
			internal InstantiationErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cache for the nested Java enum, keyed by its $-separated class name; it is separate
			/// from the outer class's _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/animation/MapItemKeyFrameTrack$InstantiationErrorCode", typeof (InstantiationErrorCode));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[EditorBrowsable (EditorBrowsableState.Advanced)]
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[EditorBrowsable (EditorBrowsableState.Advanced)]
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[EditorBrowsable (EditorBrowsableState.Advanced)]
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// <para>Returns the enum constant of this type with the specified name.</para>
			/// </summary>
			/// <returns>
			/// <para>Throws <c>IllegalArgumentException</c> if the specified name is invalid.</para>
			/// </returns>
			/// <param name="name">
			/// <para>The name of the enum constant to be returned.</para>
			/// </param>
			/// <remarks>
			/// <para>Returns the enum constant of this type with the specified name.</para>
			/// </remarks>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/animation/MapItemKeyFrameTrack$InstantiationErrorCode;", "")]
			public static unsafe global::Com.Here.Sdk.Animation.MapItemKeyFrameTrack.InstantiationErrorCode ValueOf (string name)
			{
				// Converts name to a Java string, calls the static valueOf, and wraps the returned
				// constant.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/here/sdk/animation/MapItemKeyFrameTrack$InstantiationErrorCode;";
				var native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Animation.MapItemKeyFrameTrack.InstantiationErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// The Java string created for name is a local reference owned here, so it is
					// deleted even when valueOf throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// <para>Returns an array containing the constants of this enum type, in the order they are declared.</para>
			/// </summary>
			/// <returns>
			/// <para>An array containing the constants of this enum type, in the order they are declared.</para>
			/// </returns>
			/// <remarks>
			/// <para>Returns an array containing the constants of this enum type, in the order they are declared.</para>
			/// </remarks>
			[Register ("values", "()[Lcom/here/sdk/animation/MapItemKeyFrameTrack$InstantiationErrorCode;", "")]
			public static unsafe global::Com.Here.Sdk.Animation.MapItemKeyFrameTrack.InstantiationErrorCode[] Values ()
			{
				// valueOf and values take no instance, so they are invoked as static Java methods;
				// values takes no arguments, so the argument pointer is null.
				const string __id = "values.()[Lcom/here/sdk/animation/MapItemKeyFrameTrack$InstantiationErrorCode;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray takes over the returned array reference and converts it into a
					// managed array of wrapped constants, keeping the Java order.
					return (InstantiationErrorCode[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Animation.MapItemKeyFrameTrack.InstantiationErrorCode));
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("com/here/sdk/animation/MapItemKeyFrameTrack$InstantiationException", DoNotGenerateAcw=true)]
		public sealed partial class InstantiationException : global::Java.Lang.Exception {
			/// <summary>
			/// <para>
			/// <para> Error code.</para>
			/// </para>
			/// </summary>
			/// <remarks>
			/// <para>
			/// <para> Error code.</para>
			/// </para>
			/// </remarks>
			[Register ("error")]
			public global::Com.Here.Sdk.Animation.MapItemKeyFrameTrack.InstantiationErrorCode Error {
				// Reads the exception's error object field and wraps the referenced
				// InstantiationErrorCode constant.
				get {
					const string __id = "error.Lcom/here/sdk/animation/MapItemKeyFrameTrack$InstantiationErrorCode;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Animation.MapItemKeyFrameTrack.InstantiationErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				// The new code is turned into a local reference only for the store. The Java field
				// keeps its own reference, so the local one is deleted afterwards.
				set {
					const string __id = "error.Lcom/here/sdk/animation/MapItemKeyFrameTrack$InstantiationErrorCode;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Wraps a Java exception that already exists, for example one obtained through
			/// GetObject.
			/// </summary>
			internal InstantiationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cache for the nested exception class; the constructor below uses it to create the
			/// Java object.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/animation/MapItemKeyFrameTrack$InstantiationException", typeof (InstantiationException));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[EditorBrowsable (EditorBrowsableState.Advanced)]
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[EditorBrowsable (EditorBrowsableState.Advanced)]
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[EditorBrowsable (EditorBrowsableState.Advanced)]
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// <para>Constructs a InstantiationException with a InstantiationErrorCode.</para>
			/// </summary>
			/// <param name="error">
			/// <para>Indicates the error associated to the constructed exception<c>InstantiationErrorCode.</c></para>
			/// </param>
			/// <remarks>
			/// <para>Constructs a InstantiationException with a InstantiationErrorCode.</para>
			/// </remarks>
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='MapItemKeyFrameTrack.InstantiationException']/constructor[@name='MapItemKeyFrameTrack.InstantiationException' and count(parameter)=1 and parameter[1][@type='com.here.sdk.animation.MapItemKeyFrameTrack.InstantiationErrorCode']]"
			[Register (".ctor", "(Lcom/here/sdk/animation/MapItemKeyFrameTrack$InstantiationErrorCode;)V", "")]
			public unsafe InstantiationException (global::Com.Here.Sdk.Animation.MapItemKeyFrameTrack.InstantiationErrorCode error) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor ran with IntPtr.Zero. A non-zero Handle at this point means
				// a Java object is already bound to this wrapper, and creating another would leave
				// two Java instances.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (error);
					// StartCreateInstance gets a Java object for the runtime type of this.
					// SetHandle must bind it before FinishCreateInstance, which completes
					// construction on that bound object with the same signature and arguments.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/animation/MapItemKeyFrameTrack$InstantiationErrorCode;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/animation/MapItemKeyFrameTrack$InstantiationErrorCode;)V", this, __args);
				} finally {
					// Keeps the managed error wrapper alive until both creation calls have used
					// its Java reference.
					global::System.GC.KeepAlive (error);
				}
			}
		}
	}
}
