/*
 * Exposes the Java class com/here/sdk/mapview/MapSurface to .NET as a managed peer. Each
 * constructor, property and method packs its arguments into JNI values, invokes the Java member by
 * name and signature through the shared _members cache, and wraps any returned Java reference in a
 * managed object. In the other direction, static n_ callbacks found through the handler names in
 * Register attributes let Java calls reach managed overrides in subclasses. Lifecycle and ready
 * events sit on top of the listener methods through lazily created implementor objects held by
 * weak references. Nested types bind the RenderListener interface both ways: for Java objects
 * called from .NET, and for .NET handlers called from Java.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapSurface", DoNotGenerateAcw=true)]
	public class MapSurface : global::Java.Lang.Object, global::Com.Here.Sdk.Mapview.IMapViewBase {
		/// <summary>
		/// Per-class JNI metadata shared by every member below. It resolves the Java class once and
		/// caches method IDs looked up from the "name.signature" strings held in each __id
		/// constant. A misspelled __id therefore compiles fine and fails only when that member is
		/// first invoked.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapSurface", typeof (MapSurface));

		/// <summary>
		/// Raw JNI handle of the resolved Java class. It is read from _members on every access
		/// rather than stored in a field of its own.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These attributes only hide the member from debugger views and editor completion. They do
		/// not change how it behaves at run time.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime this class's own cache, so members inherited from Java.Lang.Object
			// resolve against com/here/sdk/mapview/MapSurface rather than a base class.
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
		/// Used by the runtime to wrap a Java MapSurface it already holds. The transfer argument
		/// says whether this wrapper takes over the given reference or makes its own.
		/// </summary>
		protected MapSurface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// No-argument Java constructor. The base call starts with no handle, and the steps below
		/// create and attach the Java object.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe MapSurface () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle here means the runtime attached one before this body ran, which
			// happens when Java created the object first. In that case no second Java object is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type rather than typeof(MapSurface) lets a managed subclass
				// be created as its own Java wrapper class. That is what makes Java calls reach
				// the subclass's overrides.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// With TransferLocalRef the wrapper takes over the local reference from the
				// allocation and keeps a lasting reference of its own in place of it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the construction begun by StartCreateInstance. The two calls must use
				// the same __id and the same argument block.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Same sequence as the no-argument constructor, with the context as the single JNI
		/// argument. A null context is sent to Java as a null reference.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MapSurface (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The argument block lives on the stack only for this call, which is why the
				// constructor is unsafe. Its slot count must equal the number of parameters in
				// __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed context wrapper reachable until the Java call has returned.
				// Without it a collection could finalize the wrapper and release its Java
				// reference while Java is still reading the argument.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Two-argument form. The slots in __args must follow the signature order, context in slot
		/// 0 and options in slot 1.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Lcom/here/sdk/mapview/MapViewOptions;)V", "")]
		public unsafe MapSurface (global::Android.Content.Context? context, global::Com.Here.Sdk.Mapview.MapViewOptions? options) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Lcom/here/sdk/mapview/MapViewOptions;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each argument is reduced to its Java handle, or IntPtr.Zero for null. The Java
				// constructor therefore sees a plain null for any omitted value.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// Options-only form. Apart from the single argument it follows the same steps as the
		/// constructors above.
		/// </summary>
		[Register (".ctor", "(Lcom/here/sdk/mapview/MapViewOptions;)V", "")]
		public unsafe MapSurface (global::Com.Here.Sdk.Mapview.MapViewOptions? options) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/here/sdk/mapview/MapViewOptions;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getCamera path. It stays null until the runtime
		/// first asks for the handler named in the Register attribute on Camera.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_getCamera;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and then returns the same instance.
		/// JNINativeWrapper.CreateDelegate wraps n_GetCamera with the runtime's exception handling
		/// for calls arriving from Java.
		/// </summary>
		static Delegate GetGetCameraHandler ()
		{
			// The check and the assignment are not locked. Two threads may each build a delegate,
			// the last assignment wins, and both wrap the same n_ method.
			if (cb_getCamera == null)
				cb_getCamera = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCamera);
			return cb_getCamera;
		}

		/// <summary>
		/// Entry point when Java calls getCamera on an object backed by a managed subclass. It
		/// finds the existing managed peer for native__this without taking ownership and reads the
		/// virtual Camera property, so an override is what answers.
		/// </summary>
		static IntPtr n_GetCamera (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle produces a new local reference that belongs to Java once this
			// returns. A null Camera becomes a null Java reference.
			return JNIEnv.ToLocalJniHandle (__this.Camera);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='getCamera' and count(parameter)=0]"
		public virtual unsafe global::Com.Here.Sdk.Mapview.MapCamera? Camera {
			// Links the getter to the Java getCamera method and to GetGetCameraHandler for calls
			// in the opposite direction.
			[Register ("getCamera", "()Lcom/here/sdk/mapview/MapCamera;", "GetGetCameraHandler")]
			get {
				const string __id = "getCamera.()Lcom/here/sdk/mapview/MapCamera;";
				try {
					// No arguments are sent, hence the null block. The result comes back as a
					// local object reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned reference to the wrapper. A null
					// reference from Java yields null. When a managed peer for that Java object
					// already exists, the runtime returns it instead of a new wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCamera> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_getFrameRate;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for Java calls to getFrameRate, the same way as
		/// GetGetCameraHandler.
		/// </summary>
		static Delegate GetGetFrameRateHandler ()
		{
			if (cb_getFrameRate == null)
				cb_getFrameRate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFrameRate);
			return cb_getFrameRate;
		}

		/// <summary>
		/// Java-side getFrameRate entry for managed subclasses. The int goes back as is, with no
		/// reference to manage.
		/// </summary>
		static int n_GetFrameRate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FrameRate;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_setFrameRate_I;
		/// <summary>
		/// The setter has its own cached delegate and field, named with the _I suffix from its int
		/// parameter. Java can therefore reach a managed setter override separately from the
		/// getter.
		/// </summary>
		static Delegate GetSetFrameRate_IHandler ()
		{
			if (cb_setFrameRate_I == null)
				cb_setFrameRate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFrameRate_I);
			return cb_setFrameRate_I;
		}

		static void n_SetFrameRate_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigning the virtual property means a managed override of the setter receives
			// exactly the int that Java passed.
			__this.FrameRate = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='getFrameRate' and count(parameter)=0]"
		public virtual unsafe int FrameRate {
			[Register ("getFrameRate", "()I", "GetGetFrameRateHandler")]
			get {
				const string __id = "getFrameRate.()I";
				try {
					// The Java int is returned unchanged. No range or sign check happens on this
					// side.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Links the setter to Java setFrameRate(int). Its handler is GetSetFrameRate_IHandler,
			// not the getter's.
			[Register ("setFrameRate", "(I)V", "GetSetFrameRate_IHandler")]
			set {
				const string __id = "setFrameRate.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is sent as a JNI int without validation here. Any limits are left
					// to the Java method.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_getGestures;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate that lets Java reach a managed override of Gestures.
		/// </summary>
		static Delegate GetGetGesturesHandler ()
		{
			if (cb_getGestures == null)
				cb_getGestures = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGestures);
			return cb_getGestures;
		}

		/// <summary>
		/// Wraps the Java this without taking ownership and returns the virtual Gestures value as a
		/// new local reference, or null.
		/// </summary>
		static IntPtr n_GetGestures (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Gestures);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='getGestures' and count(parameter)=0]"
		public virtual unsafe global::Com.Here.Sdk.Gestures.Gestures? Gestures {
			[Register ("getGestures", "()Lcom/here/sdk/gestures/Gestures;", "GetGetGesturesHandler")]
			get {
				const string __id = "getGestures.()Lcom/here/sdk/gestures/Gestures;";
				try {
					// Every read calls Java again and nothing is cached here. Whether two reads
					// give the same wrapper depends on Java returning the same object.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.Gestures> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_getHereMap;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for Java calls to getHereMap on managed subclasses.
		/// </summary>
		static Delegate GetGetHereMapHandler ()
		{
			if (cb_getHereMap == null)
				cb_getHereMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHereMap);
			return cb_getHereMap;
		}

		/// <summary>
		/// Reads the virtual HereMap property, so a subclass override supplies what Java receives.
		/// The result is converted to a fresh local reference.
		/// </summary>
		static IntPtr n_GetHereMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HereMap);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='getHereMap' and count(parameter)=0]"
		public virtual unsafe global::Com.Here.Sdk.Mapview.HereMap? HereMap {
			[Register ("getHereMap", "()Lcom/here/sdk/mapview/HereMap;", "GetGetHereMapHandler")]
			get {
				const string __id = "getHereMap.()Lcom/here/sdk/mapview/HereMap;";
				try {
					// Object-returning call with no arguments. The reference is wrapped on the
					// next line, and null stays null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.HereMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_isValid;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for Java calls to isValid.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Returns the managed IsValid value as the Java boolean. No reference handling is needed
		/// for a primitive.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsValid;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='isValid' and count(parameter)=0]"
		public virtual unsafe bool IsValid {
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				const string __id = "isValid.()Z";
				try {
					// Every read asks Java afresh, so a true result describes the state only at
					// the moment of the call.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_getMapContext;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for Java calls to getMapContext on managed subclasses.
		/// </summary>
		static Delegate GetGetMapContextHandler ()
		{
			if (cb_getMapContext == null)
				cb_getMapContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapContext);
			return cb_getMapContext;
		}

		/// <summary>
		/// Forwards to the virtual MapContext property and converts the result to a local reference
		/// for Java.
		/// </summary>
		static IntPtr n_GetMapContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MapContext);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='getMapContext' and count(parameter)=0]"
		public virtual unsafe global::Com.Here.Sdk.Mapview.MapContext? MapContext {
			[Register ("getMapContext", "()Lcom/here/sdk/mapview/MapContext;", "GetGetMapContextHandler")]
			get {
				const string __id = "getMapContext.()Lcom/here/sdk/mapview/MapContext;";
				try {
					// Returns the MapContext that Java reports, wrapped on the next line.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_getMapScene;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for Java calls to getMapScene on managed subclasses.
		/// </summary>
		static Delegate GetGetMapSceneHandler ()
		{
			if (cb_getMapScene == null)
				cb_getMapScene = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapScene);
			return cb_getMapScene;
		}

		/// <summary>
		/// Forwards to the virtual MapScene property and hands Java a fresh local reference, or
		/// null.
		/// </summary>
		static IntPtr n_GetMapScene (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MapScene);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='getMapScene' and count(parameter)=0]"
		public virtual unsafe global::Com.Here.Sdk.Mapview.MapScene? MapScene {
			[Register ("getMapScene", "()Lcom/here/sdk/mapview/MapScene;", "GetGetMapSceneHandler")]
			get {
				const string __id = "getMapScene.()Lcom/here/sdk/mapview/MapScene;";
				try {
					// Object call with no arguments. Ownership of the returned local reference
					// passes to the wrapper below.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_getPixelScale;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for Java calls to getPixelScale. Its marshal type ends in D
		/// because the result is a double.
		/// </summary>
		static Delegate GetGetPixelScaleHandler ()
		{
			if (cb_getPixelScale == null)
				cb_getPixelScale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetPixelScale);
			return cb_getPixelScale;
		}

		/// <summary>
		/// Returns the managed PixelScale as a Java double. No reference conversion is involved.
		/// </summary>
		static double n_GetPixelScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PixelScale;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='getPixelScale' and count(parameter)=0]"
		public virtual unsafe double PixelScale {
			[Register ("getPixelScale", "()D", "GetGetPixelScaleHandler")]
			get {
				const string __id = "getPixelScale.()D";
				try {
					// The Java double is passed through unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='getShadowQuality' and count(parameter)=0]"
		public static unsafe global::Com.Here.Sdk.Mapview.ShadowQuality? ShadowQuality {
			// Static property. Register names no handler, so there is no Java-to-managed callback
			// and a subclass cannot override it. Calls go through StaticMethods on the class
			// itself and need no MapSurface instance.
			[Register ("getShadowQuality", "()Lcom/here/sdk/mapview/ShadowQuality;", "")]
			get {
				const string __id = "getShadowQuality.()Lcom/here/sdk/mapview/ShadowQuality;";
				try {
					// Static call with no arguments and no target object. The reference is wrapped
					// as ShadowQuality, or null.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.ShadowQuality> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setShadowQuality", "(Lcom/here/sdk/mapview/ShadowQuality;)V", "")]
			set {
				const string __id = "setShadowQuality.(Lcom/here/sdk/mapview/ShadowQuality;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent to Java as null. Because the call is static, its effect
					// is tied to the class, not to any one surface.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Keeps the ShadowQuality wrapper reachable until the static setter has
					// returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_getViewportSize;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for Java calls to getViewportSize.
		/// </summary>
		static Delegate GetGetViewportSizeHandler ()
		{
			if (cb_getViewportSize == null)
				cb_getViewportSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewportSize);
			return cb_getViewportSize;
		}

		/// <summary>
		/// Forwards to the virtual ViewportSize property and returns a new local reference to the
		/// Size2D, or null.
		/// </summary>
		static IntPtr n_GetViewportSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ViewportSize);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='getViewportSize' and count(parameter)=0]"
		public virtual unsafe global::Com.Here.Sdk.Core.Size2D? ViewportSize {
			[Register ("getViewportSize", "()Lcom/here/sdk/core/Size2D;", "GetGetViewportSizeHandler")]
			get {
				const string __id = "getViewportSize.()Lcom/here/sdk/core/Size2D;";
				try {
					// Each read makes a new Java call and returns whatever Size2D Java reports at
					// that moment.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Size2D> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_getWatermarkSize;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for Java calls to getWatermarkSize.
		/// </summary>
		static Delegate GetGetWatermarkSizeHandler ()
		{
			if (cb_getWatermarkSize == null)
				cb_getWatermarkSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWatermarkSize);
			return cb_getWatermarkSize;
		}

		/// <summary>
		/// Forwards to the virtual WatermarkSize property and returns a new local Size2D reference,
		/// or null.
		/// </summary>
		static IntPtr n_GetWatermarkSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WatermarkSize);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='getWatermarkSize' and count(parameter)=0]"
		public virtual unsafe global::Com.Here.Sdk.Core.Size2D? WatermarkSize {
			[Register ("getWatermarkSize", "()Lcom/here/sdk/core/Size2D;", "GetGetWatermarkSizeHandler")]
			get {
				const string __id = "getWatermarkSize.()Lcom/here/sdk/core/Size2D;";
				try {
					// Same kind of call as ViewportSize, using the getWatermarkSize signature.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Size2D> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate that lets Java calls to addLifecycleListener reach a managed
		/// override.
		/// </summary>
		static Delegate GetAddLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_Handler ()
		{
			if (cb_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ == null)
				cb_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_);
			return cb_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
		}

		/// <summary>
		/// Wraps both the Java this and the incoming listener without taking ownership. It then
		/// passes the listener to the virtual AddLifecycleListener.
		/// </summary>
		static void n_AddLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lifecycleListener)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences nullable warnings. A null listener sent from Java still arrives
			// here as null.
			global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener lifecycleListener = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener> (native_lifecycleListener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddLifecycleListener (lifecycleListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='addLifecycleListener' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapViewLifecycleListener']]"
		[Register ("addLifecycleListener", "(Lcom/here/sdk/mapview/MapViewLifecycleListener;)V", "GetAddLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_Handler")]
		public virtual unsafe void AddLifecycleListener (global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener? lifecycleListener)
		{
			const string __id = "addLifecycleListener.(Lcom/here/sdk/mapview/MapViewLifecycleListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object means a non-null listener must derive from it. If
				// it does not, InvalidCastException is thrown before Java is called.
				__args [0] = new JniArgumentValue (lifecycleListener is null ? IntPtr.Zero : ((global::Java.Lang.Object) lifecycleListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive only for the duration of this call. Later
				// callbacks depend on Java holding its own reference.
				global::System.GC.KeepAlive (lifecycleListener);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_destroy;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for Java calls to destroy on managed subclasses.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Lets a managed override of Destroy run when Java calls destroy on this object.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Destroy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			const string __id = "destroy.()V";
			try {
				// Invokes Java destroy with no arguments. Nothing on this managed wrapper is
				// disposed or cleared, so Handle stays set afterwards.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_destroySurface;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for Java calls to destroySurface.
		/// </summary>
		static Delegate GetDestroySurfaceHandler ()
		{
			if (cb_destroySurface == null)
				cb_destroySurface = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DestroySurface);
			return cb_destroySurface;
		}

		/// <summary>
		/// Routes Java destroySurface calls into a managed override of DestroySurface.
		/// </summary>
		static void n_DestroySurface (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DestroySurface ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='destroySurface' and count(parameter)=0]"
		[Register ("destroySurface", "()V", "GetDestroySurfaceHandler")]
		public virtual unsafe void DestroySurface ()
		{
			const string __id = "destroySurface.()V";
			try {
				// Only invokes destroySurface. It is a separate Java call from destroy, and what
				// each one releases is decided in Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for Java calls to geoToViewCoordinates.
		/// </summary>
		static Delegate GetGeoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_Handler ()
		{
			if (cb_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_ == null)
				cb_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GeoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_);
			return cb_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_;
		}

		/// <summary>
		/// Makes two conversions in a row. It wraps the incoming coordinates, lets the virtual
		/// method compute the point, then turns the Point2D into a new local reference for Java.
		/// </summary>
		static IntPtr n_GeoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_ (IntPtr jnienv, IntPtr native__this, IntPtr native_geoCoordinates)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.GeoCoordinates geoCoordinates = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates> (native_geoCoordinates, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GeoToViewCoordinates (geoCoordinates));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='geoToViewCoordinates' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.GeoCoordinates']]"
		[Register ("geoToViewCoordinates", "(Lcom/here/sdk/core/GeoCoordinates;)Lcom/here/sdk/core/Point2D;", "GetGeoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_Handler")]
		public virtual unsafe global::Com.Here.Sdk.Core.Point2D? GeoToViewCoordinates (global::Com.Here.Sdk.Core.GeoCoordinates? geoCoordinates)
		{
			const string __id = "geoToViewCoordinates.(Lcom/here/sdk/core/GeoCoordinates;)Lcom/here/sdk/core/Point2D;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null coordinates are passed to Java as null. The binding does not check them
				// first.
				__args [0] = new JniArgumentValue ((geoCoordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) geoCoordinates).Handle);
				// Returns a Point2D local reference, which the next line takes over. Null from
				// Java yields null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (geoCoordinates);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_onPause;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for Java calls to onPause.
		/// </summary>
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPause);
			return cb_onPause;
		}

		/// <summary>
		/// Routes a Java onPause call on this object into a managed override of OnPause.
		/// </summary>
		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPause ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='onPause' and count(parameter)=0]"
		[Register ("onPause", "()V", "GetOnPauseHandler")]
		public virtual unsafe void OnPause ()
		{
			const string __id = "onPause.()V";
			try {
				// Forwards to Java onPause with no arguments. The lifecycle listeners behind the
				// Pause event are notified only if Java calls them.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_onResume;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for Java calls to onResume.
		/// </summary>
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnResume);
			return cb_onResume;
		}

		/// <summary>
		/// Routes a Java onResume call into a managed override of OnResume.
		/// </summary>
		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnResume ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='onResume' and count(parameter)=0]"
		[Register ("onResume", "()V", "GetOnResumeHandler")]
		public virtual unsafe void OnResume ()
		{
			const string __id = "onResume.()V";
			try {
				// Forwards to Java onResume with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_pick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for Java calls to the three-argument pick.
		/// </summary>
		static Delegate GetPick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_Handler ()
		{
			if (cb_pick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_ == null)
				cb_pick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Pick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_);
			return cb_pick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_;
		}

		/// <summary>
		/// Unpacks three reference arguments in JNI signature order: filter, view area, callback.
		/// None of them is owned by this side.
		/// </summary>
		static void n_Pick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filter, IntPtr native_viewArea, IntPtr native__callback)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Mapview.MapScene.MapPickFilter filter = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScene.MapPickFilter> (native_filter, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Rectangle2D viewArea = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Rectangle2D> (native_viewArea, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Mapview.IMapViewBaseMapPickCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBaseMapPickCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.Pick (filter, viewArea, _callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='pick' and count(parameter)=3 and parameter[1][@type='com.here.sdk.mapview.MapScene.MapPickFilter'] and parameter[2][@type='com.here.sdk.core.Rectangle2D'] and parameter[3][@type='com.here.sdk.mapview.MapViewBase.MapPickCallback']]"
		[Register ("pick", "(Lcom/here/sdk/mapview/MapScene$MapPickFilter;Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapViewBase$MapPickCallback;)V", "GetPick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_Handler")]
		public virtual unsafe void Pick (global::Com.Here.Sdk.Mapview.MapScene.MapPickFilter? filter, global::Com.Here.Sdk.Core.Rectangle2D? viewArea, global::Com.Here.Sdk.Mapview.IMapViewBaseMapPickCallback? @callback)
		{
			const string __id = "pick.(Lcom/here/sdk/mapview/MapScene$MapPickFilter;Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapViewBase$MapPickCallback;)V";
			try {
				// Three slots, one per reference parameter. Their order must match the Java
				// parameter order in __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Filter and view area may each be null and are then passed to Java as null.
				__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				__args [1] = new JniArgumentValue ((viewArea == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewArea).Handle);
				__args [2] = new JniArgumentValue ((@callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @callback).Handle);
				// The method is void, so any pick results can come back only through the callback
				// object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All three wrappers stay reachable until Java returns. After that, a callback
				// invoked later is kept alive only through Java's own reference to it.
				global::System.GC.KeepAlive (filter);
				global::System.GC.KeepAlive (viewArea);
				global::System.GC.KeepAlive (callback);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for Java calls to pickMapContent.
		/// </summary>
		static Delegate GetPickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_Handler ()
		{
			if (cb_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_ == null)
				cb_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_);
			return cb_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_;
		}

		/// <summary>
		/// Wraps the picking area and callback without taking ownership and hands them to the
		/// virtual PickMapContent.
		/// </summary>
		static void n_PickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pickingArea, IntPtr native__callback)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Rectangle2D pickingArea = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Rectangle2D> (native_pickingArea, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.PickMapContent (pickingArea, _callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='pickMapContent' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.Rectangle2D'] and parameter[2][@type='com.here.sdk.mapview.MapViewBase.PickMapContentCallback']]"
		[Register ("pickMapContent", "(Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapViewBase$PickMapContentCallback;)V", "GetPickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_Handler")]
		public virtual unsafe void PickMapContent (global::Com.Here.Sdk.Core.Rectangle2D? pickingArea, global::Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallback? @callback)
		{
			const string __id = "pickMapContent.(Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapViewBase$PickMapContentCallback;)V";
			try {
				// Two reference slots: picking area first, callback second, as in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((pickingArea == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pickingArea).Handle);
				__args [1] = new JniArgumentValue ((@callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @callback).Handle);
				// Void call, so results come back only through the callback.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (pickingArea);
				global::System.GC.KeepAlive (callback);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for Java calls to pickMapItems. The marshal type PPLDL_V
		/// encodes a reference, a double and a reference.
		/// </summary>
		static Delegate GetPickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_Handler ()
		{
			if (cb_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_ == null)
				cb_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLDL_V) n_PickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_);
			return cb_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_;
		}

		/// <summary>
		/// The radius arrives as a plain double between the two references. Only the point and
		/// callback need wrapping.
		/// </summary>
		static void n_PickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_centerPoint, double radius, IntPtr native__callback)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Point2D centerPoint = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_centerPoint, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Mapview.IMapViewBasePickMapItemsCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBasePickMapItemsCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.PickMapItems (centerPoint, radius, _callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='pickMapItems' and count(parameter)=3 and parameter[1][@type='com.here.sdk.core.Point2D'] and parameter[2][@type='double'] and parameter[3][@type='com.here.sdk.mapview.MapViewBase.PickMapItemsCallback']]"
		[Register ("pickMapItems", "(Lcom/here/sdk/core/Point2D;DLcom/here/sdk/mapview/MapViewBase$PickMapItemsCallback;)V", "GetPickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_Handler")]
		public virtual unsafe void PickMapItems (global::Com.Here.Sdk.Core.Point2D? centerPoint, double radius, global::Com.Here.Sdk.Mapview.IMapViewBasePickMapItemsCallback? @callback)
		{
			const string __id = "pickMapItems.(Lcom/here/sdk/core/Point2D;DLcom/here/sdk/mapview/MapViewBase$PickMapItemsCallback;)V";
			try {
				// Three slots, with the primitive placed between the two references.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((centerPoint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) centerPoint).Handle);
				// The radius is sent as a JNI double in slot 1, matching the D in the signature.
				// It is not validated here.
				__args [1] = new JniArgumentValue (radius);
				__args [2] = new JniArgumentValue ((@callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (centerPoint);
				global::System.GC.KeepAlive (callback);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_redraw_Ljava_lang_Runnable_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for Java calls to redraw.
		/// </summary>
		static Delegate GetRedraw_Ljava_lang_Runnable_Handler ()
		{
			if (cb_redraw_Ljava_lang_Runnable_ == null)
				cb_redraw_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Redraw_Ljava_lang_Runnable_);
			return cb_redraw_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Lets a managed Redraw override handle a Java redraw request.
		/// </summary>
		static void n_Redraw_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_redrawFinished)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No ! is applied here. When Java passes no runnable, the override receives null.
			global::Java.Lang.IRunnable? redrawFinished = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_redrawFinished, JniHandleOwnership.DoNotTransfer);
			__this.Redraw (redrawFinished);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='redraw' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("redraw", "(Ljava/lang/Runnable;)V", "GetRedraw_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void Redraw (global::Java.Lang.IRunnable? redrawFinished)
		{
			const string __id = "redraw.(Ljava/lang/Runnable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null redrawFinished sends Java a null Runnable.
				__args [0] = new JniArgumentValue ((redrawFinished == null) ? IntPtr.Zero : ((global::Java.Lang.Object) redrawFinished).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Runnable wrapper alive only until the call returns. If it runs later,
				// Java's own reference is what keeps it reachable.
				global::System.GC.KeepAlive (redrawFinished);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for Java calls to removeLifecycleListener.
		/// </summary>
		static Delegate GetRemoveLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_Handler ()
		{
			if (cb_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ == null)
				cb_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_);
			return cb_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
		}

		/// <summary>
		/// Wraps the listener without taking ownership and passes it to the virtual
		/// RemoveLifecycleListener.
		/// </summary>
		static void n_RemoveLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lifecycleListener)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener lifecycleListener = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener> (native_lifecycleListener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveLifecycleListener (lifecycleListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='removeLifecycleListener' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapViewLifecycleListener']]"
		[Register ("removeLifecycleListener", "(Lcom/here/sdk/mapview/MapViewLifecycleListener;)V", "GetRemoveLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_Handler")]
		public virtual unsafe void RemoveLifecycleListener (global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener? lifecycleListener)
		{
			const string __id = "removeLifecycleListener.(Lcom/here/sdk/mapview/MapViewLifecycleListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing the same wrapper that was added sends the same Java handle. How Java
				// matches it for removal is decided in Java.
				__args [0] = new JniArgumentValue (lifecycleListener is null ? IntPtr.Zero : ((global::Java.Lang.Object) lifecycleListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (lifecycleListener);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_setOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for Java calls to setOnReadyListener.
		/// </summary>
		static Delegate GetSetOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_Handler ()
		{
			if (cb_setOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_ == null)
				cb_setOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_);
			return cb_setOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_;
		}

		/// <summary>
		/// Routes Java setOnReadyListener into a managed override, wrapping the listener without
		/// ownership.
		/// </summary>
		static void n_SetOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readyListener)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener readyListener = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener> (native_readyListener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnReadyListener (readyListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='setOnReadyListener' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapView.OnReadyListener']]"
		[Register ("setOnReadyListener", "(Lcom/here/sdk/mapview/MapView$OnReadyListener;)V", "GetSetOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_Handler")]
		public virtual unsafe void SetOnReadyListener (global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener? readyListener)
		{
			const string __id = "setOnReadyListener.(Lcom/here/sdk/mapview/MapView$OnReadyListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Uses the same cast rule as AddLifecycleListener: a non-null listener must derive
				// from Java.Lang.Object.
				__args [0] = new JniArgumentValue (readyListener is null ? IntPtr.Zero : ((global::Java.Lang.Object) readyListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (readyListener);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_setSurface_Landroid_content_Context_Landroid_view_Surface_II;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for Java calls to the four-argument setSurface.
		/// </summary>
		static Delegate GetSetSurface_Landroid_content_Context_Landroid_view_Surface_IIHandler ()
		{
			if (cb_setSurface_Landroid_content_Context_Landroid_view_Surface_II == null)
				cb_setSurface_Landroid_content_Context_Landroid_view_Surface_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_V) n_SetSurface_Landroid_content_Context_Landroid_view_Surface_II);
			return cb_setSurface_Landroid_content_Context_Landroid_view_Surface_II;
		}

		/// <summary>
		/// Java's two ints arrive in signature order, height then width, and are forwarded in that
		/// same order.
		/// </summary>
		static void n_SetSurface_Landroid_content_Context_Landroid_view_Surface_II (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_surface, int height, int width)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.Surface surface = global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (native_surface, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSurface (context, surface, height, width);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='setSurface' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.view.Surface'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setSurface", "(Landroid/content/Context;Landroid/view/Surface;II)V", "GetSetSurface_Landroid_content_Context_Landroid_view_Surface_IIHandler")]
		public virtual unsafe void SetSurface (global::Android.Content.Context? context, global::Android.Views.Surface? surface, int height, int width)
		{
			const string __id = "setSurface.(Landroid/content/Context;Landroid/view/Surface;II)V";
			try {
				// Four slots: context, surface, then the two ints.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((surface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
				// Height goes in slot 2 and width in slot 3, matching the parameter order.
				// Swapping the arguments at a call site still compiles but changes what Java
				// receives.
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (width);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				// Keeps both the context and surface wrappers reachable until Java returns.
				global::System.GC.KeepAlive (surface);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_setSurface_Landroid_content_Context_Landroid_view_Surface_IILcom_here_sdk_mapview_MapSurface_RenderListener_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for the five-argument setSurface, which adds a render
		/// listener.
		/// </summary>
		static Delegate GetSetSurface_Landroid_content_Context_Landroid_view_Surface_IILcom_here_sdk_mapview_MapSurface_RenderListener_Handler ()
		{
			if (cb_setSurface_Landroid_content_Context_Landroid_view_Surface_IILcom_here_sdk_mapview_MapSurface_RenderListener_ == null)
				cb_setSurface_Landroid_content_Context_Landroid_view_Surface_IILcom_here_sdk_mapview_MapSurface_RenderListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIIL_V) n_SetSurface_Landroid_content_Context_Landroid_view_Surface_IILcom_here_sdk_mapview_MapSurface_RenderListener_);
			return cb_setSurface_Landroid_content_Context_Landroid_view_Surface_IILcom_here_sdk_mapview_MapSurface_RenderListener_;
		}

		/// <summary>
		/// Unpacks context, surface, the two ints and the render listener in signature order.
		/// </summary>
		static void n_SetSurface_Landroid_content_Context_Landroid_view_Surface_IILcom_here_sdk_mapview_MapSurface_RenderListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_surface, int height, int width, IntPtr native_renderListener)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.Surface surface = global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (native_surface, JniHandleOwnership.DoNotTransfer)!;
			// The render listener is left nullable, so Java may call this overload without one.
			global::Com.Here.Sdk.Mapview.MapSurface.IRenderListener? renderListener = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface.IRenderListener> (native_renderListener, JniHandleOwnership.DoNotTransfer);
			__this.SetSurface (context, surface, height, width, renderListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='setSurface' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.view.Surface'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='com.here.sdk.mapview.MapSurface.RenderListener']]"
		[Register ("setSurface", "(Landroid/content/Context;Landroid/view/Surface;IILcom/here/sdk/mapview/MapSurface$RenderListener;)V", "GetSetSurface_Landroid_content_Context_Landroid_view_Surface_IILcom_here_sdk_mapview_MapSurface_RenderListener_Handler")]
		public virtual unsafe void SetSurface (global::Android.Content.Context? context, global::Android.Views.Surface? surface, int height, int width, global::Com.Here.Sdk.Mapview.MapSurface.IRenderListener? renderListener)
		{
			const string __id = "setSurface.(Landroid/content/Context;Landroid/view/Surface;IILcom/here/sdk/mapview/MapSurface$RenderListener;)V";
			try {
				// Five slots in signature order. The listener comes last, after height and width.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((surface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) surface).Handle);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (width);
				// A null renderListener is sent as null. A non-null one must derive from
				// Java.Lang.Object for the cast to succeed.
				__args [4] = new JniArgumentValue (renderListener is null ? IntPtr.Zero : ((global::Java.Lang.Object) renderListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (surface);
				// Keeps all three reference wrappers reachable until Java returns.
				global::System.GC.KeepAlive (renderListener);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_setWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for Java calls to setWatermarkLocation.
		/// </summary>
		static Delegate GetSetWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_Handler ()
		{
			if (cb_setWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_ == null)
				cb_setWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_);
			return cb_setWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_;
		}

		/// <summary>
		/// Wraps the anchor and offset without ownership and forwards them to the virtual
		/// SetWatermarkLocation.
		/// </summary>
		static void n_SetWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_anchor, IntPtr native_offset)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Anchor2D anchor = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Anchor2D> (native_anchor, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Point2D offset = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_offset, JniHandleOwnership.DoNotTransfer)!;
			__this.SetWatermarkLocation (anchor, offset);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='setWatermarkLocation' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.Anchor2D'] and parameter[2][@type='com.here.sdk.core.Point2D']]"
		[Register ("setWatermarkLocation", "(Lcom/here/sdk/core/Anchor2D;Lcom/here/sdk/core/Point2D;)V", "GetSetWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_Handler")]
		public virtual unsafe void SetWatermarkLocation (global::Com.Here.Sdk.Core.Anchor2D? anchor, global::Com.Here.Sdk.Core.Point2D? offset)
		{
			const string __id = "setWatermarkLocation.(Lcom/here/sdk/core/Anchor2D;Lcom/here/sdk/core/Point2D;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Anchor in slot 0 and offset in slot 1. Either may be null and is then passed to
				// Java as null.
				__args [0] = new JniArgumentValue ((anchor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) anchor).Handle);
				__args [1] = new JniArgumentValue ((offset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (anchor);
				global::System.GC.KeepAlive (offset);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_takeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for Java calls to takeScreenshot.
		/// </summary>
		static Delegate GetTakeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_Handler ()
		{
			if (cb_takeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_ == null)
				cb_takeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TakeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_);
			return cb_takeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_;
		}

		/// <summary>
		/// Routes a Java takeScreenshot request into a managed override, wrapping the callback
		/// without ownership.
		/// </summary>
		static void n_TakeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Mapview.MapView.ITakeScreenshotCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.ITakeScreenshotCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.TakeScreenshot (_callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='takeScreenshot' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapView.TakeScreenshotCallback']]"
		[Register ("takeScreenshot", "(Lcom/here/sdk/mapview/MapView$TakeScreenshotCallback;)V", "GetTakeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_Handler")]
		public virtual unsafe void TakeScreenshot (global::Com.Here.Sdk.Mapview.MapView.ITakeScreenshotCallback? @callback)
		{
			const string __id = "takeScreenshot.(Lcom/here/sdk/mapview/MapView$TakeScreenshotCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @callback).Handle);
				// Void call, so the screenshot reaches the caller only through the callback.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field is used in Get/SetHandler methods which are referenced by attribute.")]
		static Delegate? cb_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for Java calls to viewToGeoCoordinates.
		/// </summary>
		static Delegate GetViewToGeoCoordinates_Lcom_here_sdk_core_Point2D_Handler ()
		{
			if (cb_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_ == null)
				cb_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ViewToGeoCoordinates_Lcom_here_sdk_core_Point2D_);
			return cb_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_;
		}

		/// <summary>
		/// The inverse of the geoToViewCoordinates handler: wraps the Point2D, calls the virtual
		/// method, and returns the GeoCoordinates as a new local reference.
		/// </summary>
		static IntPtr n_ViewToGeoCoordinates_Lcom_here_sdk_core_Point2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewCoordinates)
		{
			global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Point2D viewCoordinates = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_viewCoordinates, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ViewToGeoCoordinates (viewCoordinates));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='viewToGeoCoordinates' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.Point2D']]"
		[Register ("viewToGeoCoordinates", "(Lcom/here/sdk/core/Point2D;)Lcom/here/sdk/core/GeoCoordinates;", "GetViewToGeoCoordinates_Lcom_here_sdk_core_Point2D_Handler")]
		public virtual unsafe global::Com.Here.Sdk.Core.GeoCoordinates? ViewToGeoCoordinates (global::Com.Here.Sdk.Core.Point2D? viewCoordinates)
		{
			const string __id = "viewToGeoCoordinates.(Lcom/here/sdk/core/Point2D;)Lcom/here/sdk/core/GeoCoordinates;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((viewCoordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewCoordinates).Handle);
				// The returned GeoCoordinates reference is taken over by the wrapper on the next
				// line. Null yields null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (viewCoordinates);
			}
		}

		#pragma warning disable 0169
		// This method is repeated in each -Implementor class for JVM collection coherence
		IMapViewLifecycleListenerImplementor __CreateIMapViewLifecycleListenerImplementor () {
			// Creates the implementor with this surface as sender, so event handlers receive the
			// MapSurface whose listener fired.
			return new IMapViewLifecycleListenerImplementor (this);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Shared by all five lifecycle events below. Attach, DestroyEvent, Detach, Pause and
		/// Resume handlers all go onto one implementor, and only a weak reference to it is kept
		/// here.
		/// </summary>
		WeakReference? weak_implementor_AddLifecycleListener;

		// Metadata.xml XPath event reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='addLifecycleListener' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapViewLifecycleListener']]"
		public event EventHandler<AttachEventArgs> Attach {
			add {
				// On the first add, or after the weakly held implementor has been collected,
				// EventHelper builds a new implementor, registers it through AddLifecycleListener
				// and stores it. Otherwise it only attaches the handler to the existing one.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
						ref weak_implementor_AddLifecycleListener,
						__CreateIMapViewLifecycleListenerImplementor,
						AddLifecycleListener,
						__h => __h.OnAttachHandler += value);
			}
			remove {
				// Detaches the handler. If IMapViewLifecycleListenerImplementor.__IsEmpty then
				// reports no handlers left, EventHelper unregisters through
				// RemoveLifecycleListener and clears the weak reference.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor> (
						ref weak_implementor_AddLifecycleListener,
						global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor.__IsEmpty,
						__v => RemoveLifecycleListener (__v),
						__h => __h.OnAttachHandler -= value);
			}
		}

		// Metadata.xml XPath event reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='addLifecycleListener' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapViewLifecycleListener']]"
		public event EventHandler DestroyEvent {
			add {
				// Adds to OnDestroyHandler on the same shared implementor as Attach. The event is
				// named DestroyEvent because the class already has a method named Destroy, and C#
				// allows only one member per name.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
						ref weak_implementor_AddLifecycleListener,
						__CreateIMapViewLifecycleListenerImplementor,
						AddLifecycleListener,
						__h => __h.OnDestroyHandler += value);
			}
			remove {
				// Removes from OnDestroyHandler. Java unregistration happens only once the shared
				// implementor is reported empty.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor> (
						ref weak_implementor_AddLifecycleListener,
						global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor.__IsEmpty,
						__v => RemoveLifecycleListener (__v),
						__h => __h.OnDestroyHandler -= value);
			}
		}

		// Metadata.xml XPath event reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='addLifecycleListener' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapViewLifecycleListener']]"
		public event EventHandler<DetachEventArgs> Detach {
			add {
				// Same shared implementor as Attach; adds to OnDetachHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
						ref weak_implementor_AddLifecycleListener,
						__CreateIMapViewLifecycleListenerImplementor,
						AddLifecycleListener,
						__h => __h.OnDetachHandler += value);
			}
			remove {
				// Removes from OnDetachHandler on the shared implementor, with the same emptiness
				// rule.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor> (
						ref weak_implementor_AddLifecycleListener,
						global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor.__IsEmpty,
						__v => RemoveLifecycleListener (__v),
						__h => __h.OnDetachHandler -= value);
			}
		}

		// Metadata.xml XPath event reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='addLifecycleListener' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapViewLifecycleListener']]"
		public event EventHandler Pause {
			add {
				// Same shared implementor; adds to OnPauseHandler. The first handler of any of the
				// five events registers the implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
						ref weak_implementor_AddLifecycleListener,
						__CreateIMapViewLifecycleListenerImplementor,
						AddLifecycleListener,
						__h => __h.OnPauseHandler += value);
			}
			remove {
				// Removes from OnPauseHandler. While handlers for any of the other events remain,
				// emptiness is decided by __IsEmpty.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor> (
						ref weak_implementor_AddLifecycleListener,
						global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor.__IsEmpty,
						__v => RemoveLifecycleListener (__v),
						__h => __h.OnPauseHandler -= value);
			}
		}

		// Metadata.xml XPath event reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='addLifecycleListener' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapViewLifecycleListener']]"
		public event EventHandler Resume {
			add {
				// Same shared implementor; adds to OnResumeHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
						ref weak_implementor_AddLifecycleListener,
						__CreateIMapViewLifecycleListenerImplementor,
						AddLifecycleListener,
						__h => __h.OnResumeHandler += value);
			}
			remove {
				// Removes from OnResumeHandler, with the same shared-implementor rule as the other
				// lifecycle events.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor> (
						ref weak_implementor_AddLifecycleListener,
						global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor.__IsEmpty,
						__v => RemoveLifecycleListener (__v),
						__h => __h.OnResumeHandler -= value);
			}
		}

		#pragma warning disable 0169
		// This method is repeated in each -Implementor class for JVM collection coherence
		global::Com.Here.Sdk.Mapview.MapView.IOnReadyListenerImplementor __CreateIOnReadyListenerImplementor () {
			// Creates the ready implementor with this surface as sender.
			return new global::Com.Here.Sdk.Mapview.MapView.IOnReadyListenerImplementor (this);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Separate weak slot used only by the Ready event. It tracks just the implementor
		/// installed through SetOnReadyListener.
		/// </summary>
		WeakReference? weak_implementor_SetOnReadyListener;

		// Metadata.xml XPath event reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='setOnReadyListener' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapView.OnReadyListener']]"
		public event EventHandler Ready {
			add {
				// The first Ready handler, or the first after the implementor has been collected,
				// installs the implementor through SetOnReadyListener. Code that calls
				// SetOnReadyListener directly uses that same setter.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener, global::Com.Here.Sdk.Mapview.MapView.IOnReadyListenerImplementor>(
						ref weak_implementor_SetOnReadyListener,
						__CreateIOnReadyListenerImplementor,
						SetOnReadyListener,
						__h => __h.Handler += value);
			}
			remove {
				// When the last handler goes, the listener is cleared by passing null instead of
				// handing back the implementor.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener, global::Com.Here.Sdk.Mapview.MapView.IOnReadyListenerImplementor> (
						ref weak_implementor_SetOnReadyListener,
						global::Com.Here.Sdk.Mapview.MapView.IOnReadyListenerImplementor.__IsEmpty,
						__v => SetOnReadyListener (null),
						__h => __h.Handler -= value);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/interface[@name='RenderListener']"
		[Register ("com/here/sdk/mapview/MapSurface$RenderListener", "", "Com.Here.Sdk.Mapview.MapSurface/IRenderListenerInvoker")]
		public interface IRenderListener : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/interface[@name='RenderListener']/method[@name='onFramePrepared' and count(parameter)=0]"
			[Register ("onFramePrepared", "()V", "GetOnFramePreparedHandler:Com.Here.Sdk.Mapview.MapSurface/IRenderListenerInvoker, Here4AndroidBinding")]
			void OnFramePrepared ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/interface[@name='RenderListener']/method[@name='onRenderTargetReleased' and count(parameter)=0]"
			[Register ("onRenderTargetReleased", "()V", "GetOnRenderTargetReleasedHandler:Com.Here.Sdk.Mapview.MapSurface/IRenderListenerInvoker, Here4AndroidBinding")]
			void OnRenderTargetReleased ();

		}

		/// <summary>
		/// Wraps a Java object that implements RenderListener so managed code can call it. The
		/// runtime creates one when a Java reference is requested as IRenderListener and no managed
		/// peer exists for it.
		/// </summary>
		[Register ("com/here/sdk/mapview/MapSurface$RenderListener", DoNotGenerateAcw=true)]
		internal class IRenderListenerInvoker : global::Java.Lang.Object, IRenderListener {
			/// <summary>
			/// Cache tied to the interface's Java class. It is used for the type check in Validate
			/// and for ThresholdType, not for method lookups.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapSurface$RenderListener", typeof (IRenderListenerInvoker));

			/// <summary>
			/// Handle of the interface class itself. Validate tests incoming handles against it.
			/// </summary>
			static IntPtr java_class_ref {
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
				// Unlike the outer class, the threshold here is the concrete Java class of the
				// wrapped object, held per instance in class_ref.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class. It is taken in the
			/// constructor, released in Dispose, and the method IDs below are looked up on it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the inherited GetObject with a version typed as IRenderListener. It returns an
			/// existing managed peer for the handle when the runtime has one.
			/// </summary>
			public static new IRenderListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IRenderListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor argument, before any other construction step, so a
			/// handle to an object that does not implement RenderListener never becomes a wrapper.
			/// The exception message names both the actual class and the expected one.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format (System.Globalization.CultureInfo.CurrentCulture, "Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.mapview.MapSurface.RenderListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the class reference only when one is held, then zeroes it. A second
				// Dispose therefore skips the delete, and the base then releases the object
				// reference.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IRenderListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference, which the next line promotes to a
				// global one. The local reference is then freed at once so this constructor leaves
				// no local references behind.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate used when Java calls onFramePrepared on a managed IRenderListener. The
			/// Register attribute on the interface names this invoker type and its handler method.
			/// </summary>
			static Delegate? cb_onFramePrepared;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate once, wrapping n_OnFramePrepared with the runtime's exception
			/// handling.
			/// </summary>
			static Delegate GetOnFramePreparedHandler ()
			{
				if (cb_onFramePrepared == null)
					cb_onFramePrepared = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFramePrepared);
				return cb_onFramePrepared;
			}

			/// <summary>
			/// Looks up the managed implementation behind native__this and calls its
			/// OnFramePrepared. For IRenderListenerImplementor, that raises OnFramePreparedHandler.
			/// </summary>
			static void n_OnFramePrepared (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Here.Sdk.Mapview.MapSurface.IRenderListener __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface.IRenderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnFramePrepared ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker instance. Zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_onFramePrepared;
			public unsafe void OnFramePrepared ()
			{
				// Resolved against the object's own class the first time it is needed, then reused
				// on later calls.
				if (id_onFramePrepared == IntPtr.Zero)
					id_onFramePrepared = JNIEnv.GetMethodID (class_ref, "onFramePrepared", "()V");
				// CallVoidMethod dispatches virtually to the Java implementation. A Java exception
				// thrown there surfaces as a managed exception.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFramePrepared);
			}

			/// <summary>
			/// Delegate for Java calls to onRenderTargetReleased on a managed IRenderListener.
			/// </summary>
			static Delegate? cb_onRenderTargetReleased;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate once, wrapping n_OnRenderTargetReleased.
			/// </summary>
			static Delegate GetOnRenderTargetReleasedHandler ()
			{
				if (cb_onRenderTargetReleased == null)
					cb_onRenderTargetReleased = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRenderTargetReleased);
				return cb_onRenderTargetReleased;
			}

			/// <summary>
			/// Finds the managed implementation behind native__this and calls its
			/// OnRenderTargetReleased.
			/// </summary>
			static void n_OnRenderTargetReleased (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Here.Sdk.Mapview.MapSurface.IRenderListener __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface.IRenderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnRenderTargetReleased ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache for the onRenderTargetReleased method ID, filled on first use.
			/// </summary>
			IntPtr id_onRenderTargetReleased;
			public unsafe void OnRenderTargetReleased ()
			{
				// Looked up once on the concrete class, like id_onFramePrepared.
				if (id_onRenderTargetReleased == IntPtr.Zero)
					id_onRenderTargetReleased = JNIEnv.GetMethodID (class_ref, "onRenderTargetReleased", "()V");
				// Virtual call into the wrapped Java object, with no arguments.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRenderTargetReleased);
			}

		}

		/// <summary>
		/// Java-visible class registered under the name in its Register attribute. An instance is a
		/// real Java RenderListener whose callbacks raise the .NET handler fields below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/here/sdk/mapview/MapSurface_RenderListenerImplementor")]
		internal sealed class IRenderListenerImplementor : global::Java.Lang.Object, IRenderListener {
			/// <summary>
			/// Object passed as sender to every handler this implementor raises.
			/// </summary>
			object sender;

			/// <summary>
			/// Allocates the Java object of this type's registered class through its no-argument
			/// constructor and takes over the local reference.
			/// </summary>
			public IRenderListenerImplementor (object sender) : 
					base (
						global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/here/sdk/mapview/MapSurface_RenderListenerImplementor", "()V"), 
						JniHandleOwnership.TransferLocalRef)
			{
				// Finishes the Java construction before storing sender. The sender is kept on the
				// managed side only.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast handler field. += and -= add or remove subscribers, and null means there
			/// are none.
			/// </summary>
			public System.EventHandler? OnFramePreparedHandler;
			public void OnFramePrepared ()
			{
				// Copying to a local first means a removal on another thread cannot null the field
				// between the check and the call.
				var __h = OnFramePreparedHandler;
				if (__h != null)
					__h (sender, new System.EventArgs ());
			}

			/// <summary>
			/// Multicast handler for the render-target-released callback. Null means there are no
			/// subscribers.
			/// </summary>
			public System.EventHandler? OnRenderTargetReleasedHandler;
			public void OnRenderTargetReleased ()
			{
				// Same local-copy step as OnFramePrepared. Each raise passes a new EventArgs.
				var __h = OnRenderTargetReleasedHandler;
				if (__h != null)
					__h (sender, new System.EventArgs ());
			}

			/// <summary>
			/// Emptiness test for remove paths, in the same form as the __IsEmpty that the events
			/// above pass to EventHelper for their own implementors.
			/// </summary>
			internal static bool __IsEmpty (IRenderListenerImplementor value)
			{
				// True only when both handler fields are null. An implementor with either handler
				// still set is not empty.
				return value.OnFramePreparedHandler == null && value.OnRenderTargetReleasedHandler == null;
			}
		}
	}
}
