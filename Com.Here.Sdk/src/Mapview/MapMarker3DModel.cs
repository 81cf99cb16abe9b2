/*
 * Wraps a Java 3D marker model, its instantiation error-code enum and its instantiation exception,
 * so .NET code on Android can use them through JNI. Each of the three types keeps its own static
 * _members table, bound to one JNI class name. Every field access, static call and constructor
 * call looks up its Java member through that table by a name plus a JNI signature string.
 * Constructors build the Java object in two steps and bind it to the managed wrapper in between.
 * JNI strings made for arguments are deleted in finally blocks, and managed object arguments are
 * kept alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {
	/// <summary>
	/// <para>A given 3d model that can be used for markers. </para>
	/// </summary>
	/// <java-name>
	/// com/here/sdk/mapview/MapMarker3DModel
	/// </java-name>
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapMarker3DModel", DoNotGenerateAcw=true)]
	public sealed class MapMarker3DModel : NativeBase {

		/// <summary>
		/// Returns the JNI handle of the Java class that _members was bound to, so other code can
		/// reach the class without an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base class the member table that all reflection-free lookups for this type go
		/// through.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this wrapper represents, taken from the same peer type as
		/// class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered with _members, which is MapMarker3DModel since the
		/// class is sealed.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// <para>Error codes to indicate an issue with model instantiation. </para>
		/// </summary>
		/// <java-name>
		/// com/here/sdk/mapview/MapMarker3DModel$InstantiationErrorCode
		/// </java-name>
		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapMarker3DModel$InstantiationErrorCode", DoNotGenerateAcw=true)]
		public sealed class InstantiationErrorCode : global::Java.Lang.Enum {


			/// <summary>
			/// <para>Texture coordinates are missing. </para>
			/// </summary>
			[Register ("MISSING_TEXTURE_COORDINATES")]
			public static global::Com.Here.Sdk.Mapview.MapMarker3DModel.InstantiationErrorCode MissingTextureCoordinates {
				// Each read fetches the static Java enum field again and wraps the returned local
				// reference; GetObject takes ownership of that reference under TransferLocalRef,
				// so no explicit delete follows.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapMarker3DModel.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("MISSING_TEXTURE_COORDINATES.Lcom/here/sdk/mapview/MapMarker3DModel$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads and writes the Java int field named value on this enum instance; "value.I" is
			/// the field name joined to its JNI type code for int.
			/// </summary>
			[Register ("value")]
			public int Value {
				get {
					int __ret = _members.InstanceFields.GetInt32Value ("value.I", this);
					var __rsval = __ret;
					return __rsval;
				}
				set {
					try {
						_members.InstanceFields.SetValue ("value.I", this, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Class handle for the nested enum's Java class, distinct from the outer class_ref
			/// because each type has its own _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Member table for the enum, used by the enum's properties, ValueOf and Values.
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
			/// Wraps an existing Java enum object; transfer says whether the wrapper takes over the
			/// given reference or only borrows it.
			/// </summary>
			internal InstantiationErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds the enum's member table to the nested JNI class name, with the dollar sign
			/// separating outer and inner class as JNI names require.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/mapview/MapMarker3DModel$InstantiationErrorCode", typeof (InstantiationErrorCode));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker3DModel.InstantiationErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/mapview/MapMarker3DModel$InstantiationErrorCode;", "")]
			public static unsafe global::Com.Here.Sdk.Mapview.MapMarker3DModel.InstantiationErrorCode ValueOf (string name)
			{
				// The managed name becomes a new Java string local reference that must be freed by
				// hand, which the finally block does even if the call throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// One stack slot holds the single argument; it is released when the method
					// returns, so it needs no cleanup.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Calls the Java enum's static valueOf; a Java enum's valueOf throws when no
					// constant has the given name, and that error comes out of this call.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/mapview/MapMarker3DModel$InstantiationErrorCode;", __args);
					// Wraps the returned constant and lets GetObject take over its local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapMarker3DModel.InstantiationErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker3DModel.InstantiationErrorCode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/here/sdk/mapview/MapMarker3DModel$InstantiationErrorCode;", "")]
			public static unsafe global::Com.Here.Sdk.Mapview.MapMarker3DModel.InstantiationErrorCode[] Values ()
			{
				// Calls the static values method with no arguments, which returns a new Java array
				// holding every constant in declaration order.
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/mapview/MapMarker3DModel$InstantiationErrorCode;", null);
					// GetArray builds a managed array of the given element type from the Java
					// array and takes ownership of the array's local reference.
					return (global::Com.Here.Sdk.Mapview.MapMarker3DModel.InstantiationErrorCode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Mapview.MapMarker3DModel.InstantiationErrorCode));
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Exception signaling a MapMarker3DModel instantiation error. </para>
		/// </summary>
		/// <java-name>
		/// com/here/sdk/mapview/MapMarker3DModel$InstantiationException
		/// </java-name>
		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapMarker3DModel$InstantiationException", DoNotGenerateAcw=true)]
		public sealed class InstantiationException : global::Java.Lang.Exception {


			/// <summary>
			/// <para>Error codes to specify the exception. </para>
			/// </summary>
			[Register ("error")]
			public global::Com.Here.Sdk.Mapview.MapMarker3DModel.InstantiationErrorCode Error {
				// Reads the exception's error field as a Java object and wraps it; a null field
				// gives a zero handle.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapMarker3DModel.InstantiationErrorCode> (_members.InstanceFields.GetObjectValue ("error.Lcom/here/sdk/mapview/MapMarker3DModel$InstantiationErrorCode;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The managed value is turned into a fresh local JNI reference, so the finally
					// block below must delete it after the write.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// The reference is passed with type Invalid, so SetValue does not treat it
						// as one it must manage; releasing it is left to the explicit delete that
						// follows.
						_members.InstanceFields.SetValue ("error.Lcom/here/sdk/mapview/MapMarker3DModel$InstantiationErrorCode;", this, new global::Java.Interop.JniObjectReference (native_value, global::Java.Interop.JniObjectReferenceType.Invalid));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Class handle for the exception's Java class, read from the exception's own member
			/// table.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Member table for the exception, used by Error and the public constructor.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the exception's Java class to the base wrapper logic.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports InstantiationException as the managed type for this peer.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java exception object, for example one thrown from Java and
			/// surfaced in managed code.
			/// </summary>
			internal InstantiationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds the exception's member table to its nested JNI class name.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/mapview/MapMarker3DModel$InstantiationException", typeof (InstantiationException));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker3DModel.InstantiationException']/constructor[@name='MapMarker3DModel.InstantiationException' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapMarker3DModel.InstantiationErrorCode']]"
			[Register (".ctor", "(Lcom/here/sdk/mapview/MapMarker3DModel$InstantiationErrorCode;)V", "")]
			public unsafe InstantiationException (global::Com.Here.Sdk.Mapview.MapMarker3DModel.InstantiationErrorCode error) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor is given a zero handle, so this check is normally false; if
				// a handle is already set, no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null error is sent as a null Java reference; otherwise the wrapper's
					// existing handle is used without making a new reference.
					__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
					// Creation is split in two: the start call yields the new Java object's
					// reference for GetType(), SetHandle binds it to this wrapper, and only then
					// does the finish call run the constructor with this bound, so the three steps
					// must stay in this order.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/mapview/MapMarker3DModel$InstantiationErrorCode;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/mapview/MapMarker3DModel$InstantiationErrorCode;)V", this, __args);
				} finally {
					// Keeps the error wrapper alive until after the Java constructor runs, so its
					// handle cannot be released by collection while Java still reads it.
					GC.KeepAlive (error);
				}
			}
		}
		/// <summary>
		/// Member table for MapMarker3DModel itself, shared by the class_ref, Threshold properties
		/// and all public constructors below.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/mapview/MapMarker3DModel", typeof (MapMarker3DModel));

		/// <summary>
		/// Wraps a Java model that already exists; the public constructors instead create a new
		/// Java object.
		/// </summary>
		internal MapMarker3DModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker3DModel']/constructor[@name='MapMarker3DModel' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.Mesh']]"
		[Register (".ctor", "(Lcom/here/sdk/mapview/Mesh;)V", "")]
		public unsafe MapMarker3DModel (global::Com.Here.Sdk.Mapview.Mesh mesh) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in the exception constructor: only a wrapper with no Java object yet
			// goes on to create one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null mesh becomes a null Java reference rather than throwing here; what the
				// Java constructor does with it is outside this code.
				__args [0] = new JniArgumentValue ((mesh == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mesh).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/mapview/Mesh;)V", GetType (), __args);
				// SetHandle takes ownership of the local reference from the start call, as
				// TransferLocalRef says.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/mapview/Mesh;)V", this, __args);
			} finally {
				// Keeps the mesh wrapper from being collected before the Java constructor has
				// finished with its handle.
				GC.KeepAlive (mesh);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker3DModel']/constructor[@name='MapMarker3DModel' and count(parameter)=2 and parameter[1][@type='com.here.sdk.mapview.Mesh'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/here/sdk/mapview/Mesh;Ljava/lang/String;)V", "")]
		public unsafe MapMarker3DModel (global::Com.Here.Sdk.Mapview.Mesh mesh, string textureFilePath) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The texture path is copied into a new Java string before the try, and freed in
			// finally once the constructor call is done.
			IntPtr native_textureFilePath = JNIEnv.NewString (textureFilePath);
			try {
				// Slot order must match the JNI signature: slot 0 is the mesh, slot 1 the texture
				// path.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((mesh == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mesh).Handle);
				__args [1] = new JniArgumentValue (native_textureFilePath);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/mapview/Mesh;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/mapview/Mesh;Ljava/lang/String;)V", this, __args);
			} finally {
				// The string reference is deleted first, then the mesh wrapper is kept alive up to
				// this point; deleting only the string is enough since the mesh handle was
				// borrowed, not created here.
				JNIEnv.DeleteLocalRef (native_textureFilePath);
				GC.KeepAlive (mesh);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker3DModel']/constructor[@name='MapMarker3DModel' and count(parameter)=3 and parameter[1][@type='com.here.sdk.mapview.Mesh'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.here.sdk.core.Color']]"
		[Register (".ctor", "(Lcom/here/sdk/mapview/Mesh;Ljava/lang/String;Lcom/here/sdk/core/Color;)V", "")]
		public unsafe MapMarker3DModel (global::Com.Here.Sdk.Mapview.Mesh mesh, string textureFilePath, global::Com.Here.Sdk.Core.Color color) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_textureFilePath = JNIEnv.NewString (textureFilePath);
			try {
				// Three slots follow the signature order mesh, texture path, color; swapping them
				// would pass objects of the wrong Java type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((mesh == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mesh).Handle);
				__args [1] = new JniArgumentValue (native_textureFilePath);
				// A null color is sent as a null Java reference, like a null mesh.
				__args [2] = new JniArgumentValue ((color == null) ? IntPtr.Zero : ((global::Java.Lang.Object) color).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/mapview/Mesh;Ljava/lang/String;Lcom/here/sdk/core/Color;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/mapview/Mesh;Ljava/lang/String;Lcom/here/sdk/core/Color;)V", this, __args);
			} finally {
				// Only the string reference was created in this method, so it is the only one
				// deleted; mesh and color are held alive instead.
				JNIEnv.DeleteLocalRef (native_textureFilePath);
				GC.KeepAlive (mesh);
				GC.KeepAlive (color);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker3DModel']/constructor[@name='MapMarker3DModel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe MapMarker3DModel (string geometryFilePath) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The only argument is a file path, so the model's geometry comes from a file instead
			// of a Mesh object.
			IntPtr native_geometryFilePath = JNIEnv.NewString (geometryFilePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// No managed object is passed, so the finally block below needs no GC.KeepAlive,
				// only the string delete.
				__args [0] = new JniArgumentValue (native_geometryFilePath);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_geometryFilePath);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker3DModel']/constructor[@name='MapMarker3DModel' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe MapMarker3DModel (string textureFilePath, string geometryFilePath) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The texture path comes first and the geometry path second, the reverse of the
			// one-string overload's lone geometry argument; for example MapMarker3DModel("t.png",
			// "m.obj") sends "t.png" in slot 0.
			IntPtr native_textureFilePath = JNIEnv.NewString (textureFilePath);
			IntPtr native_geometryFilePath = JNIEnv.NewString (geometryFilePath);
			try {
				// Slot 0 holds the texture string and slot 1 the geometry string, as in the
				// signature "(Ljava/lang/String;Ljava/lang/String;)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_textureFilePath);
				__args [1] = new JniArgumentValue (native_geometryFilePath);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Both Java strings were created here, so both are deleted after the constructor
				// call.
				JNIEnv.DeleteLocalRef (native_textureFilePath);
				JNIEnv.DeleteLocalRef (native_geometryFilePath);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker3DModel']/constructor[@name='MapMarker3DModel' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.here.sdk.core.Color']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/here/sdk/core/Color;)V", "")]
		public unsafe MapMarker3DModel (string textureFilePath, string geometryFilePath, global::Com.Here.Sdk.Core.Color color) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_textureFilePath = JNIEnv.NewString (textureFilePath);
			IntPtr native_geometryFilePath = JNIEnv.NewString (geometryFilePath);
			try {
				// Slots are texture path, geometry path and color, in the signature's order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_textureFilePath);
				__args [1] = new JniArgumentValue (native_geometryFilePath);
				// The color wrapper's handle is borrowed, and a null color becomes a null Java
				// reference.
				__args [2] = new JniArgumentValue ((color == null) ? IntPtr.Zero : ((global::Java.Lang.Object) color).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/here/sdk/core/Color;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/here/sdk/core/Color;)V", this, __args);
			} finally {
				// Both created strings are deleted and the color wrapper is kept alive until the
				// Java constructor has returned.
				JNIEnv.DeleteLocalRef (native_textureFilePath);
				JNIEnv.DeleteLocalRef (native_geometryFilePath);
				GC.KeepAlive (color);
			}
		}
	}
}
