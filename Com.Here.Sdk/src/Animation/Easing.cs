/*
 * Binds the Java Easing class so C# code can build an easing from an EasingFunction or from a list
 * of Point2D values, and nests an enum of error codes plus an exception type whose Error field
 * holds one of them. Each constructor starts with no Java peer, creates the Java object through
 * StartCreateInstance, attaches its handle with SetHandle and then calls FinishCreateInstance, and
 * these steps must stay in that order. Arguments become JNI handles only for the call: local
 * references are deleted and managed arguments are kept alive until the call returns. Each of the
 * three types keeps its own member table keyed by its JNI class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Animation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='Easing']"
	[Register ("com/here/sdk/animation/Easing", DoNotGenerateAcw=true)]
	public sealed class Easing : NativeBase {
		/// <summary>
		/// Handle of the Java Easing class from the member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Runtime hooks naming the Java class and managed type bound here; all are read from
		/// _members.
		/// </summary>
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
		/// Used by the runtime to wrap a Java Easing that already exists rather than creating a new
		/// one.
		/// </summary>
		internal Easing (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolves the Java Easing class and its constructors by JNI name; the nested types do not
		/// share it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/animation/Easing", typeof (Easing));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='Easing.InstantiationErrorCode']"
		[Register ("com/here/sdk/animation/Easing$InstantiationErrorCode", DoNotGenerateAcw=true)]
		public sealed class InstantiationErrorCode : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='Easing.InstantiationErrorCode']/field[@name='SAMPLED_DATA_POINTS_FIRST_X_VALUE_INVALID']"
			[Register ("SAMPLED_DATA_POINTS_FIRST_X_VALUE_INVALID")]
			public static global::Com.Here.Sdk.Animation.Easing.InstantiationErrorCode SampledDataPointsFirstXValueInvalid {
				get {
					// The $ in the JNI name marks InstantiationErrorCode as nested inside Easing;
					// the constant is fetched afresh on each read and handed to the wrapper with
					// TransferLocalRef.
					const string __id = "SAMPLED_DATA_POINTS_FIRST_X_VALUE_INVALID.Lcom/here/sdk/animation/Easing$InstantiationErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.Easing.InstantiationErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='Easing.InstantiationErrorCode']/field[@name='SAMPLED_DATA_POINTS_LAST_X_VALUE_INVALID']"
			[Register ("SAMPLED_DATA_POINTS_LAST_X_VALUE_INVALID")]
			public static global::Com.Here.Sdk.Animation.Easing.InstantiationErrorCode SampledDataPointsLastXValueInvalid {
				get {
					const string __id = "SAMPLED_DATA_POINTS_LAST_X_VALUE_INVALID.Lcom/here/sdk/animation/Easing$InstantiationErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.Easing.InstantiationErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='Easing.InstantiationErrorCode']/field[@name='SAMPLED_DATA_POINT_COUNT_TOO_SMALL']"
			[Register ("SAMPLED_DATA_POINT_COUNT_TOO_SMALL")]
			public static global::Com.Here.Sdk.Animation.Easing.InstantiationErrorCode SampledDataPointCountTooSmall {
				// All five constants follow the same read path; only the field name in the id
				// differs.
				get {
					const string __id = "SAMPLED_DATA_POINT_COUNT_TOO_SMALL.Lcom/here/sdk/animation/Easing$InstantiationErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.Easing.InstantiationErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='Easing.InstantiationErrorCode']/field[@name='SAMPLED_DATA_X_VALUES_NON_MONOTONIC']"
			[Register ("SAMPLED_DATA_X_VALUES_NON_MONOTONIC")]
			public static global::Com.Here.Sdk.Animation.Easing.InstantiationErrorCode SampledDataXValuesNonMonotonic {
				get {
					const string __id = "SAMPLED_DATA_X_VALUES_NON_MONOTONIC.Lcom/here/sdk/animation/Easing$InstantiationErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.Easing.InstantiationErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='Easing.InstantiationErrorCode']/field[@name='SAMPLED_DATA_X_VALUE_OUT_OF_RANGE']"
			[Register ("SAMPLED_DATA_X_VALUE_OUT_OF_RANGE")]
			public static global::Com.Here.Sdk.Animation.Easing.InstantiationErrorCode SampledDataXValueOutOfRange {
				get {
					const string __id = "SAMPLED_DATA_X_VALUE_OUT_OF_RANGE.Lcom/here/sdk/animation/Easing$InstantiationErrorCode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.Easing.InstantiationErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='Easing.InstantiationErrorCode']/field[@name='value']"
			[Register ("value")]
			public int Value {
				get {
					// Reads the Java int field named value on this constant.
					const string __id = "value.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}

				// Sets the int on the shared Java constant itself, so the change reaches every
				// code path that holds this error code.
				set {
					const string __id = "value.I";
					try {
						_members.InstanceFields.SetValue (__id, this, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Handle of the nested Java enum class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Runtime hooks for the nested enum, again read from its own _members.
			/// </summary>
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
			/// Wraps an existing Java constant; transfer tells the wrapper whether it owns the
			/// reference.
			/// </summary>
			internal InstantiationErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='Easing.InstantiationErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/animation/Easing$InstantiationErrorCode;", "")]
			public static unsafe global::Com.Here.Sdk.Animation.Easing.InstantiationErrorCode ValueOf (string name)
			{
				// Local Java string for the name, released in finally whether or not valueOf finds
				// a matching constant.
				var native_name = global::Android.Runtime.JNIEnv.NewString (name);
				
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// An unknown name makes the Java valueOf throw, which surfaces as a managed
					// exception after the finally block has freed the string.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/animation/Easing$InstantiationErrorCode;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Animation.Easing.InstantiationErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='Easing.InstantiationErrorCode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/here/sdk/animation/Easing$InstantiationErrorCode;", "")]
			public static unsafe global::Com.Here.Sdk.Animation.Easing.InstantiationErrorCode[] Values ()
			{
				try {
					// Returns the constants in Java declaration order as a managed array, taking
					// over the array's local reference.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/animation/Easing$InstantiationErrorCode;", null);
					return (global::Com.Here.Sdk.Animation.Easing.InstantiationErrorCode[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Animation.Easing.InstantiationErrorCode));
				} finally {
				}
			}

			/// <summary>
			/// Member table for the nested enum, keyed by its $-qualified JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/animation/Easing$InstantiationErrorCode", typeof (InstantiationErrorCode));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='Easing.InstantiationException']"
		[Register ("com/here/sdk/animation/Easing$InstantiationException", DoNotGenerateAcw=true)]
		public sealed class InstantiationException : global::Java.Lang.Exception {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='Easing.InstantiationException']/field[@name='error']"
			[Register ("error")]
			public global::Com.Here.Sdk.Animation.Easing.InstantiationErrorCode Error {
				get {
					// The field id pairs the name error with the nested enum's JNI type.
					const string __id = "error.Lcom/here/sdk/animation/Easing$InstantiationErrorCode;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.Easing.InstantiationErrorCode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					const string __id = "error.Lcom/here/sdk/animation/Easing$InstantiationErrorCode;";
					// The value becomes a local reference only for the field write; the Java field
					// holds its own reference to the object, so the local one is deleted in
					// finally.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Handle of the Java exception class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Runtime hooks for the exception type, read from its own table.
			/// </summary>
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
			/// Wraps an existing Java exception, for example one raised on the Java side.
			/// </summary>
			internal InstantiationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table for the exception, keyed by its $-qualified JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/animation/Easing$InstantiationException", typeof (InstantiationException));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='Easing.InstantiationException']/constructor[@name='Easing.InstantiationException' and count(parameter)=1 and parameter[1][@type='com.here.sdk.animation.Easing.InstantiationErrorCode']]"
			[Register (".ctor", "(Lcom/here/sdk/animation/Easing$InstantiationErrorCode;)V", "")]
			public unsafe InstantiationException (global::Com.Here.Sdk.Animation.Easing.InstantiationErrorCode error) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is nonzero here only if a Java peer was attached while the base
				// constructor ran; returning then avoids creating a second Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null error is passed to Java as a null reference; otherwise the constant's
					// existing handle is used, so there is no new local reference to delete.
					__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
					// The Java object is created first, bound to this wrapper by SetHandle, and
					// only then finished with the same signature and arguments.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/animation/Easing$InstantiationErrorCode;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/animation/Easing$InstantiationErrorCode;)V", this, __args);
				} finally {
					// Keeps error reachable until the JNI calls return, so its Java handle stays
					// valid while in use.
					global::System.GC.KeepAlive (error);
				}
			}

		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='Easing']/constructor[@name='Easing' and count(parameter)=1 and parameter[1][@type='com.here.sdk.animation.EasingFunction']]"
		[Register (".ctor", "(Lcom/here/sdk/animation/EasingFunction;)V", "")]
		public unsafe Easing (global::Com.Here.Sdk.Animation.EasingFunction easingFunction) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the exception constructor: skip creation when a Java peer is already
			// attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null easingFunction reaches Java as a null reference; otherwise its existing
				// handle is passed as is.
				__args [0] = new JniArgumentValue ((easingFunction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) easingFunction).Handle);
				// The signature string selects the Java constructor taking an EasingFunction and
				// must equal the one in the Register attribute.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/animation/EasingFunction;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/animation/EasingFunction;)V", this, __args);
			} finally {
				// Keeps easingFunction reachable until the JNI calls finish.
				global::System.GC.KeepAlive (easingFunction);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.animation']/class[@name='Easing']/constructor[@name='Easing' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe Easing (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Core.Point2D>? points) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed points into a Java list handle, which is what the Java
			// constructor receives.
			IntPtr native_points = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.Point2D>.ToLocalJniHandle (points);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_points);
				// This signature selects the constructor taking a java.util.List, matching the
				// Register attribute.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				// Deletes the list's local reference even when the Java constructor throws, and
				// keeps points alive until that point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_points);
				global::System.GC.KeepAlive (points);
			}
		}

	}
}
