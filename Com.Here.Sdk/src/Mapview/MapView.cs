/*
 * Binds the Java MapView view class to .NET as a FrameLayout subclass whose members forward to
 * Java through the shared _members peer cache. Each constructor creates a Java object through the
 * matching Java constructor signature; each property and method invokes the Java method of the
 * same name, turning managed wrappers into JNI handles on the way in and wrapping returned handles
 * on the way out. Paired static n_* methods and cached handler delegates give Java a route back
 * into managed overrides. The Attach, Destroy, Detach, Pause, Resume and Ready events are layered
 * on AddLifecycleListener, RemoveLifecycleListener and SetOnReadyListener through implementor
 * objects held by weak references.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapView", DoNotGenerateAcw=true)]
	public partial class MapView : global::Android.Widget.FrameLayout, global::Com.Here.Sdk.Mapview.IMapViewBase {
		/// <summary>
		/// One peer cache for the whole class: constructor lookups, instance and static method IDs
		/// and the class reference all come from it, keyed by the JNI strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapView", typeof (MapView));

		/// <summary>
		/// Internal so other types in the assembly can reach the Java MapView class handle.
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
		/// Used when an existing Java MapView is wrapped: the handle is adopted under the given
		/// ownership and no Java constructor runs.
		/// </summary>
		protected MapView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/constructor[@name='MapView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MapView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature chooses which Java constructor runs; it must match the argument
			// array built below.
			const string __id = "(Landroid/content/Context;)V";

			// If a Java object is already attached to this wrapper, the constructor keeps it and
			// creates nothing.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null context becomes IntPtr.Zero, which Java receives as null; no managed
				// check rejects it.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing the runtime type lets a managed subclass get an instance of its own Java
				// peer class instead of plain MapView.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is attached before FinishCreateInstance so that, if the Java
				// constructor calls overridable methods, the managed peer can already be found;
				// TransferLocalRef makes this object own the reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Holds the context wrapper reachable until the Java constructor returns, so a
				// collection mid-call cannot release the Java object its handle refers to.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/constructor[@name='MapView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe MapView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same allocate, attach, construct sequence as the context-only overload, adding the
			// XML attribute set as the second Java argument.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// attrs may be null; it reaches Java as a null AttributeSet.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both reference arguments are kept alive for the call; primitive arguments need
				// no such step.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/constructor[@name='MapView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe MapView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is copied into the slot by value, which is why it has no KeepAlive
				// below.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/constructor[@name='MapView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.here.sdk.mapview.MapViewOptions']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/here/sdk/mapview/MapViewOptions;)V", "")]
		public unsafe MapView (global::Android.Content.Context context, global::Com.Here.Sdk.Mapview.MapViewOptions options) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Lcom/here/sdk/mapview/MapViewOptions;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The options object is a bound class, so its Handle is read without the
				// Java.Lang.Object cast used for the context; null still turns into a Java null.
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : options.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (options);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/constructor[@name='MapView' and count(parameter)=4 and parameter[1][@type='com.here.sdk.core.engine.SDKNativeEngine'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='android.util.AttributeSet'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/core/engine/SDKNativeEngine;Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe MapView (global::Com.Here.Sdk.Core.Engine.SDKNativeEngine engine, global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/here/sdk/core/engine/SDKNativeEngine;Landroid/content/Context;Landroid/util/AttributeSet;I)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [4];
				// Slot order follows the Java signature: engine, context, attrs, defStyleAttr;
				// swapping two slots would hand values to the wrong Java parameters.
				__args [0] = new JniArgumentValue ((engine == null) ? IntPtr.Zero : engine.Handle);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [2] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [3] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (engine);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/constructor[@name='MapView' and count(parameter)=5 and parameter[1][@type='com.here.sdk.core.engine.SDKNativeEngine'] and parameter[2][@type='com.here.sdk.mapview.MapViewOptions'] and parameter[3][@type='android.content.Context'] and parameter[4][@type='android.util.AttributeSet'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/core/engine/SDKNativeEngine;Lcom/here/sdk/mapview/MapViewOptions;Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe MapView (global::Com.Here.Sdk.Core.Engine.SDKNativeEngine engine, global::Com.Here.Sdk.Mapview.MapViewOptions options, global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The widest overload: four reference arguments, all kept alive in the finally block,
			// plus the int style attribute passed by value.
			const string __id = "(Lcom/here/sdk/core/engine/SDKNativeEngine;Lcom/here/sdk/mapview/MapViewOptions;Landroid/content/Context;Landroid/util/AttributeSet;I)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((engine == null) ? IntPtr.Zero : engine.Handle);
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : options.Handle);
				__args [2] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [3] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [4] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (engine);
				global::System.GC.KeepAlive (options);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getCamera; it stays null until
		/// GetGetCameraHandler first runs.
		/// </summary>
		static Delegate cb_getCamera;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Camera getter; the runtime asks for it when it
		/// registers native methods for a managed subclass, and the delegate is created only once.
		/// </summary>
		static Delegate GetGetCameraHandler ()
		{
			if (cb_getCamera == null)
				cb_getCamera = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCamera);
			return cb_getCamera;
		}

		static IntPtr n_GetCamera (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed MapView for the Java 'this' without taking the reference, then
			// reads the virtual Camera property, so an override in a subclass is what Java sees.
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a fresh local reference to the returned camera, released when this
			// native call returns to Java.
			return JNIEnv.ToLocalJniHandle (__this.Camera);
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='getCamera' and count(parameter)=0]"
		public virtual unsafe global::Com.Here.Sdk.Mapview.MapCamera Camera {
			[global::Android.Runtime.Register ("getCamera", "()Lcom/here/sdk/mapview/MapCamera;", "GetGetCameraHandler")]
			get {
				const string __id = "getCamera.()Lcom/here/sdk/mapview/MapCamera;";
				try {
					// The method ID is resolved and cached under __id; for an instance of a
					// managed subclass the Java MapView implementation is called non-virtually, so
					// an override that calls base.Camera does not loop back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper takes over the returned local reference and releases it; a null
					// Java result yields null.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCamera> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getFrameRate;
#pragma warning disable 0169
		static Delegate GetGetFrameRateHandler ()
		{
			if (cb_getFrameRate == null)
				cb_getFrameRate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFrameRate);
			return cb_getFrameRate;
		}

		/// <summary>
		/// An int result goes back to Java by value, with no handle conversion.
		/// </summary>
		static int n_GetFrameRate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FrameRate;
		}
#pragma warning restore 0169

		static Delegate cb_setFrameRate_I;
#pragma warning disable 0169
		static Delegate GetSetFrameRate_IHandler ()
		{
			if (cb_setFrameRate_I == null)
				cb_setFrameRate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFrameRate_I);
			return cb_setFrameRate_I;
		}

		static void n_SetFrameRate_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assignment goes through the managed setter, so an overriding setter is what Java
			// runs.
			__this.FrameRate = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='getFrameRate' and count(parameter)=0]"
		public virtual unsafe int FrameRate {
			[global::Android.Runtime.Register ("getFrameRate", "()I", "GetGetFrameRateHandler")]
			get {
				const string __id = "getFrameRate.()I";
				try {
					// Every read calls Java getFrameRate; no value is cached on the managed side.
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='setFrameRate' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setFrameRate", "(I)V", "GetSetFrameRate_IHandler")]
			set {
				const string __id = "setFrameRate.(I)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Any int, including zero or a negative value, is passed to setFrameRate
					// unchanged; nothing here checks its range.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getGestures;
#pragma warning disable 0169
		static Delegate GetGetGesturesHandler ()
		{
			if (cb_getGestures == null)
				cb_getGestures = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGestures);
			return cb_getGestures;
		}

		/// <summary>
		/// Route for Java calls to getGestures on a managed subclass; the managed Gestures result
		/// becomes a local JNI reference.
		/// </summary>
		static IntPtr n_GetGestures (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Gestures);
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='getGestures' and count(parameter)=0]"
		public virtual unsafe global::Com.Here.Sdk.Gestures.Gestures Gestures {
			[global::Android.Runtime.Register ("getGestures", "()Lcom/here/sdk/gestures/Gestures;", "GetGetGesturesHandler")]
			get {
				const string __id = "getGestures.()Lcom/here/sdk/gestures/Gestures;";
				try {
					// A fresh Java call happens on each read; the returned reference is wrapped as
					// Gestures and owned by that wrapper.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.Gestures> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getHereMap;
#pragma warning disable 0169
		static Delegate GetGetHereMapHandler ()
		{
			if (cb_getHereMap == null)
				cb_getHereMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHereMap);
			return cb_getHereMap;
		}

		/// <summary>
		/// Java reaches a managed override of HereMap through this method; the result is handed
		/// back as a local reference.
		/// </summary>
		static IntPtr n_GetHereMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HereMap);
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='getHereMap' and count(parameter)=0]"
		public virtual unsafe global::Com.Here.Sdk.Mapview.HereMap HereMap {
			[global::Android.Runtime.Register ("getHereMap", "()Lcom/here/sdk/mapview/HereMap;", "GetGetHereMapHandler")]
			get {
				const string __id = "getHereMap.()Lcom/here/sdk/mapview/HereMap;";
				try {
					// The HereMap wrapper takes ownership of the local reference from getHereMap;
					// a null result comes back as null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.HereMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_isValid;
#pragma warning disable 0169
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// A bool result needs no conversion before returning to Java.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValid;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='isValid' and count(parameter)=0]"
		public virtual unsafe bool IsValid {
			[global::Android.Runtime.Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				const string __id = "isValid.()Z";
				try {
					// Returned by value from Java isValid on every read, so the result reflects
					// the Java object's state at the moment of the call.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getMapContext;
#pragma warning disable 0169
		static Delegate GetGetMapContextHandler ()
		{
			if (cb_getMapContext == null)
				cb_getMapContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapContext);
			return cb_getMapContext;
		}

		/// <summary>
		/// Java calls to getMapContext on a managed subclass land here and return a local reference
		/// to whatever the property yields.
		/// </summary>
		static IntPtr n_GetMapContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapContext);
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='getMapContext' and count(parameter)=0]"
		public virtual unsafe global::Com.Here.Sdk.Mapview.MapContext MapContext {
			[global::Android.Runtime.Register ("getMapContext", "()Lcom/here/sdk/mapview/MapContext;", "GetGetMapContextHandler")]
			get {
				const string __id = "getMapContext.()Lcom/here/sdk/mapview/MapContext;";
				try {
					// Wraps the MapContext reference returned by Java, taking over the local
					// reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getMapScene;
#pragma warning disable 0169
		static Delegate GetGetMapSceneHandler ()
		{
			if (cb_getMapScene == null)
				cb_getMapScene = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapScene);
			return cb_getMapScene;
		}

		/// <summary>
		/// Route back from Java for getMapScene; the managed scene is converted to a local
		/// reference for the caller.
		/// </summary>
		static IntPtr n_GetMapScene (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapScene);
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='getMapScene' and count(parameter)=0]"
		public virtual unsafe global::Com.Here.Sdk.Mapview.MapScene MapScene {
			[global::Android.Runtime.Register ("getMapScene", "()Lcom/here/sdk/mapview/MapScene;", "GetGetMapSceneHandler")]
			get {
				const string __id = "getMapScene.()Lcom/here/sdk/mapview/MapScene;";
				try {
					// Each read wraps whatever getMapScene returns at that moment; no wrapper is
					// cached in MapView.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScene> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getPixelScale;
#pragma warning disable 0169
		static Delegate GetGetPixelScaleHandler ()
		{
			if (cb_getPixelScale == null)
				cb_getPixelScale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetPixelScale);
			return cb_getPixelScale;
		}

		/// <summary>
		/// The double result is passed back to Java by value.
		/// </summary>
		static double n_GetPixelScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PixelScale;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='getPixelScale' and count(parameter)=0]"
		public virtual unsafe double PixelScale {
			[global::Android.Runtime.Register ("getPixelScale", "()D", "GetGetPixelScaleHandler")]
			get {
				const string __id = "getPixelScale.()D";
				try {
					// InvokeVirtualDoubleMethod returns the Java double directly; there is nothing
					// to wrap or release.
					double __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='getPrimaryLanguage' and count(parameter)=0]"
		public static unsafe global::Com.Here.Sdk.Core.LanguageCode PrimaryLanguage {
			[global::Android.Runtime.Register ("getPrimaryLanguage", "()Lcom/here/sdk/core/LanguageCode;", "")]
			get {
				const string __id = "getPrimaryLanguage.()Lcom/here/sdk/core/LanguageCode;";
				try {
					// A static call on the class, so no MapView instance is involved; the empty
					// handler name in Register means Java has no managed override path for this
					// member.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='setPrimaryLanguage' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.LanguageCode']]"
			[global::Android.Runtime.Register ("setPrimaryLanguage", "(Lcom/here/sdk/core/LanguageCode;)V", "")]
			set {
				const string __id = "setPrimaryLanguage.(Lcom/here/sdk/core/LanguageCode;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null language is sent as a Java null; the KeepAlive in the finally block
					// holds value until setPrimaryLanguage returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='getSecondaryLanguage' and count(parameter)=0]"
		public static unsafe global::Com.Here.Sdk.Core.LanguageCode SecondaryLanguage {
			[global::Android.Runtime.Register ("getSecondaryLanguage", "()Lcom/here/sdk/core/LanguageCode;", "")]
			get {
				const string __id = "getSecondaryLanguage.()Lcom/here/sdk/core/LanguageCode;";
				try {
					// Same static route as PrimaryLanguage, calling getSecondaryLanguage and
					// wrapping its LanguageCode result.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='setSecondaryLanguage' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.LanguageCode']]"
			[global::Android.Runtime.Register ("setSecondaryLanguage", "(Lcom/here/sdk/core/LanguageCode;)V", "")]
			set {
				const string __id = "setSecondaryLanguage.(Lcom/here/sdk/core/LanguageCode;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The value's handle is the only argument to the static setter; null becomes a
					// Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='getShadowQuality' and count(parameter)=0]"
		public static unsafe global::Com.Here.Sdk.Mapview.ShadowQuality ShadowQuality {
			[global::Android.Runtime.Register ("getShadowQuality", "()Lcom/here/sdk/mapview/ShadowQuality;", "")]
			get {
				const string __id = "getShadowQuality.()Lcom/here/sdk/mapview/ShadowQuality;";
				try {
					// Static getter: the ShadowQuality wrapper takes over the returned local
					// reference.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.ShadowQuality> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='setShadowQuality' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.ShadowQuality']]"
			[global::Android.Runtime.Register ("setShadowQuality", "(Lcom/here/sdk/mapview/ShadowQuality;)V", "")]
			set {
				const string __id = "setShadowQuality.(Lcom/here/sdk/mapview/ShadowQuality;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null ShadowQuality reaches Java as null; the wrapper is kept alive until
					// the static call completes.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getViewPins;
#pragma warning disable 0169
		static Delegate GetGetViewPinsHandler ()
		{
			if (cb_getViewPins == null)
				cb_getViewPins = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewPins);
			return cb_getViewPins;
		}

		static IntPtr n_GetViewPins (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A list cannot be returned as a single wrapped object, so
			// JavaList<IViewPin>.ToLocalJniHandle converts the managed list into a java.util.List
			// reference for the caller.
			return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Mapview.MapView.IViewPin>.ToLocalJniHandle (__this.ViewPins);
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='getViewPins' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Mapview.MapView.IViewPin> ViewPins {
			[global::Android.Runtime.Register ("getViewPins", "()Ljava/util/List;", "GetGetViewPinsHandler")]
			get {
				const string __id = "getViewPins.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The java.util.List handle is wrapped through
					// JavaList<IViewPin>.FromJniHandle, which takes over the local reference.
					return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Mapview.MapView.IViewPin>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getViewportSize;
#pragma warning disable 0169
		static Delegate GetGetViewportSizeHandler ()
		{
			if (cb_getViewportSize == null)
				cb_getViewportSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewportSize);
			return cb_getViewportSize;
		}

		/// <summary>
		/// Java calls to getViewportSize on a managed subclass return the managed Size2D as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetViewportSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ViewportSize);
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='getViewportSize' and count(parameter)=0]"
		public virtual unsafe global::Com.Here.Sdk.Core.Size2D ViewportSize {
			[global::Android.Runtime.Register ("getViewportSize", "()Lcom/here/sdk/core/Size2D;", "GetGetViewportSizeHandler")]
			get {
				const string __id = "getViewportSize.()Lcom/here/sdk/core/Size2D;";
				try {
					// Wraps the Size2D from Java getViewportSize; a fresh wrapper is made on each
					// read.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Size2D> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getWatermarkSize;
#pragma warning disable 0169
		static Delegate GetGetWatermarkSizeHandler ()
		{
			if (cb_getWatermarkSize == null)
				cb_getWatermarkSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWatermarkSize);
			return cb_getWatermarkSize;
		}

		/// <summary>
		/// Same Java-to-managed route as ViewportSize, for getWatermarkSize.
		/// </summary>
		static IntPtr n_GetWatermarkSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WatermarkSize);
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='getWatermarkSize' and count(parameter)=0]"
		public virtual unsafe global::Com.Here.Sdk.Core.Size2D WatermarkSize {
			[global::Android.Runtime.Register ("getWatermarkSize", "()Lcom/here/sdk/core/Size2D;", "GetGetWatermarkSizeHandler")]
			get {
				const string __id = "getWatermarkSize.()Lcom/here/sdk/core/Size2D;";
				try {
					// The Size2D returned by getWatermarkSize is wrapped with ownership of its
					// local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Size2D> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
#pragma warning disable 0169
		static Delegate GetAddLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_Handler ()
		{
			if (cb_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ == null)
				cb_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_);
			return cb_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
		}

		static void n_AddLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lifecycleListener)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener reference is borrowed too; for this interface type GetObject yields
			// either the existing managed peer or a wrapper around the Java object.
			global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener lifecycleListener = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener> (native_lifecycleListener, JniHandleOwnership.DoNotTransfer);
			__this.AddLifecycleListener (lifecycleListener);
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='addLifecycleListener' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapViewLifecycleListener']]"
		[global::Android.Runtime.Register ("addLifecycleListener", "(Lcom/here/sdk/mapview/MapViewLifecycleListener;)V", "GetAddLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_Handler")]
		public virtual unsafe void AddLifecycleListener (global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener lifecycleListener)
		{
			const string __id = "addLifecycleListener.(Lcom/here/sdk/mapview/MapViewLifecycleListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The listener's handle is read through a Java.Lang.Object cast; a null listener
				// is passed to Java as null.
				__args [0] = new JniArgumentValue ((lifecycleListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lifecycleListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until Java addLifecycleListener returns.
				global::System.GC.KeepAlive (lifecycleListener);
			}
		}

		static Delegate cb_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_;
#pragma warning disable 0169
		static Delegate GetGeoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_Handler ()
		{
			if (cb_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_ == null)
				cb_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GeoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_);
			return cb_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_;
		}

		static IntPtr n_GeoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_ (IntPtr jnienv, IntPtr native__this, IntPtr native_geoCoordinates)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Core.GeoCoordinates geoCoordinates = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates> (native_geoCoordinates, JniHandleOwnership.DoNotTransfer);
			// The managed result Point2D is turned into a local reference before it goes back to
			// Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GeoToViewCoordinates (geoCoordinates));
			return __ret;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='geoToViewCoordinates' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.GeoCoordinates']]"
		[global::Android.Runtime.Register ("geoToViewCoordinates", "(Lcom/here/sdk/core/GeoCoordinates;)Lcom/here/sdk/core/Point2D;", "GetGeoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_Handler")]
		public virtual unsafe global::Com.Here.Sdk.Core.Point2D GeoToViewCoordinates (global::Com.Here.Sdk.Core.GeoCoordinates geoCoordinates)
		{
			const string __id = "geoToViewCoordinates.(Lcom/here/sdk/core/GeoCoordinates;)Lcom/here/sdk/core/Point2D;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// GeoCoordinates is a bound class, so its Handle is used directly; a null argument
				// is sent as Java null.
				__args [0] = new JniArgumentValue ((geoCoordinates == null) ? IntPtr.Zero : geoCoordinates.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Point2D wrapper takes over Java's local reference; a null Java return gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (geoCoordinates);
			}
		}

		static Delegate cb_onCreate_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreate_Landroid_os_Bundle_ == null)
				cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreate_Landroid_os_Bundle_);
			return cb_onCreate_Landroid_os_Bundle_;
		}

		static void n_OnCreate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bundle reference belongs to the JNI caller, so it is wrapped without ownership
			// before OnCreate runs.
			global::Android.OS.Bundle bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (bundle);
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnCreate (global::Android.OS.Bundle bundle)
		{
			const string __id = "onCreate.(Landroid/os/Bundle;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null bundle is allowed here and reaches Java as null.
				__args [0] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The bundle wrapper stays reachable until Java onCreate has returned.
				global::System.GC.KeepAlive (bundle);
			}
		}

		static Delegate cb_onCreate_Landroid_os_Bundle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnCreate_Landroid_os_Bundle_Ljava_lang_String_Handler ()
		{
			if (cb_onCreate_Landroid_os_Bundle_Ljava_lang_String_ == null)
				cb_onCreate_Landroid_os_Bundle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCreate_Landroid_os_Bundle_Ljava_lang_String_);
			return cb_onCreate_Landroid_os_Bundle_Ljava_lang_String_;
		}

		static void n_OnCreate_Landroid_os_Bundle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle, IntPtr native_identifier)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			// GetString reads the Java string into a .NET string; DoNotTransfer leaves the JNI
			// reference for the caller to release.
			string identifier = JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (bundle, identifier);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='onCreate' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onCreate", "(Landroid/os/Bundle;Ljava/lang/String;)V", "GetOnCreate_Landroid_os_Bundle_Ljava_lang_String_Handler")]
		public virtual unsafe void OnCreate (global::Android.OS.Bundle bundle, string identifier)
		{
			const string __id = "onCreate.(Landroid/os/Bundle;Ljava/lang/String;)V";
			// The Java string is created before the try so the finally block can release it; JNI
			// local references are limited per frame, so each call frees its own.
			var native_identifier = JNIEnv.NewString (identifier);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				__args [1] = new JniArgumentValue (native_identifier);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the string reference made by NewString; the bundle needs only KeepAlive
				// because its reference belongs to its wrapper.
				JNIEnv.DeleteLocalRef (native_identifier);
				global::System.GC.KeepAlive (bundle);
			}
		}

		static Delegate cb_onDestroy;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroy);
			return cb_onDestroy;
		}

		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual OnDestroy, so a managed override runs when Java calls
			// onDestroy on a subclass.
			__this.OnDestroy ();
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='onDestroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual unsafe void OnDestroy ()
		{
			const string __id = "onDestroy.()V";
			try {
				// No arguments to marshal, so a null argument pointer is passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onPause;
#pragma warning disable 0169
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPause);
			return cb_onPause;
		}

		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java onPause calls reach the managed virtual OnPause through this entry point.
			__this.OnPause ();
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='onPause' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onPause", "()V", "GetOnPauseHandler")]
		public virtual unsafe void OnPause ()
		{
			const string __id = "onPause.()V";
			try {
				// Argument-free virtual call on the Java onPause method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onResume;
#pragma warning disable 0169
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnResume);
			return cb_onResume;
		}

		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java onResume calls on a managed subclass land in the managed OnResume.
			__this.OnResume ();
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='onResume' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onResume", "()V", "GetOnResumeHandler")]
		public virtual unsafe void OnResume ()
		{
			const string __id = "onResume.()V";
			try {
				// No arguments, so nothing needs to be kept alive after the call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onSaveInstanceState_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnSaveInstanceState_Landroid_os_Bundle_Handler ()
		{
			if (cb_onSaveInstanceState_Landroid_os_Bundle_ == null)
				cb_onSaveInstanceState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSaveInstanceState_Landroid_os_Bundle_);
			return cb_onSaveInstanceState_Landroid_os_Bundle_;
		}

		static void n_OnSaveInstanceState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java bundle without taking ownership before passing it to
			// OnSaveInstanceState.
			global::Android.OS.Bundle bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			__this.OnSaveInstanceState (bundle);
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='onSaveInstanceState' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("onSaveInstanceState", "(Landroid/os/Bundle;)V", "GetOnSaveInstanceState_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnSaveInstanceState (global::Android.OS.Bundle bundle)
		{
			const string __id = "onSaveInstanceState.(Landroid/os/Bundle;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				// The bundle's handle is the only argument; null reaches Java as null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (bundle);
			}
		}

		static Delegate cb_onSaveInstanceState_Landroid_os_Bundle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnSaveInstanceState_Landroid_os_Bundle_Ljava_lang_String_Handler ()
		{
			if (cb_onSaveInstanceState_Landroid_os_Bundle_Ljava_lang_String_ == null)
				cb_onSaveInstanceState_Landroid_os_Bundle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSaveInstanceState_Landroid_os_Bundle_Ljava_lang_String_);
			return cb_onSaveInstanceState_Landroid_os_Bundle_Ljava_lang_String_;
		}

		static void n_OnSaveInstanceState_Landroid_os_Bundle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle, IntPtr native_identifier)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			// The identifier string is read into .NET before the two-argument overload is called.
			string identifier = JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer);
			__this.OnSaveInstanceState (bundle, identifier);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='onSaveInstanceState' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onSaveInstanceState", "(Landroid/os/Bundle;Ljava/lang/String;)V", "GetOnSaveInstanceState_Landroid_os_Bundle_Ljava_lang_String_Handler")]
		public virtual unsafe void OnSaveInstanceState (global::Android.OS.Bundle bundle, string identifier)
		{
			const string __id = "onSaveInstanceState.(Landroid/os/Bundle;Ljava/lang/String;)V";
			// Created outside the try and deleted in the finally block, so the Java string is
			// released even if the call throws.
			var native_identifier = JNIEnv.NewString (identifier);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				__args [1] = new JniArgumentValue (native_identifier);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the temporary Java string; the bundle stays alive until this point.
				JNIEnv.DeleteLocalRef (native_identifier);
				global::System.GC.KeepAlive (bundle);
			}
		}

		static Delegate cb_pick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_;
#pragma warning disable 0169
		static Delegate GetPick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_Handler ()
		{
			if (cb_pick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_ == null)
				cb_pick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Pick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_);
			return cb_pick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_;
		}

		static void n_Pick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filter, IntPtr native_viewArea, IntPtr native__callback)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Mapview.MapScene.MapPickFilter filter = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScene.MapPickFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Core.Rectangle2D viewArea = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Rectangle2D> (native_viewArea, JniHandleOwnership.DoNotTransfer);
			// All three object arguments are borrowed references wrapped for the managed Pick; the
			// callback arrives as an interface wrapper.
			global::Com.Here.Sdk.Mapview.IMapViewBaseMapPickCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBaseMapPickCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Pick (filter, viewArea, _callback);
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='pick' and count(parameter)=3 and parameter[1][@type='com.here.sdk.mapview.MapScene.MapPickFilter'] and parameter[2][@type='com.here.sdk.core.Rectangle2D'] and parameter[3][@type='com.here.sdk.mapview.MapViewBase.MapPickCallback']]"
		[global::Android.Runtime.Register ("pick", "(Lcom/here/sdk/mapview/MapScene$MapPickFilter;Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapViewBase$MapPickCallback;)V", "GetPick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_Handler")]
		public virtual unsafe void Pick (global::Com.Here.Sdk.Mapview.MapScene.MapPickFilter filter, global::Com.Here.Sdk.Core.Rectangle2D viewArea, global::Com.Here.Sdk.Mapview.IMapViewBaseMapPickCallback callback)
		{
			const string __id = "pick.(Lcom/here/sdk/mapview/MapScene$MapPickFilter;Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapViewBase$MapPickCallback;)V";
			try {
				var __args = stackalloc JniArgumentValue [3];
				// Filter, area and callback fill slots 0 to 2 in the Java signature order; any
				// null is passed as a Java null.
				__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				__args [1] = new JniArgumentValue ((viewArea == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewArea).Handle);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Pick returns nothing; any result reaches the caller only through the callback
				// object passed in slot 2.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All three wrappers are kept reachable until Java pick has returned.
				global::System.GC.KeepAlive (filter);
				global::System.GC.KeepAlive (viewArea);
				global::System.GC.KeepAlive (callback);
			}
		}

		static Delegate cb_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_;
#pragma warning disable 0169
		static Delegate GetPickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_Handler ()
		{
			if (cb_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_ == null)
				cb_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_);
			return cb_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_;
		}

		static void n_PickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pickingArea, IntPtr native__callback)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Core.Rectangle2D pickingArea = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Rectangle2D> (native_pickingArea, JniHandleOwnership.DoNotTransfer);
			// The picking area and callback are wrapped without ownership before PickMapContent
			// runs.
			global::Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.PickMapContent (pickingArea, _callback);
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='pickMapContent' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.Rectangle2D'] and parameter[2][@type='com.here.sdk.mapview.MapViewBase.PickMapContentCallback']]"
		[global::Android.Runtime.Register ("pickMapContent", "(Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapViewBase$PickMapContentCallback;)V", "GetPickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_Handler")]
		public virtual unsafe void PickMapContent (global::Com.Here.Sdk.Core.Rectangle2D pickingArea, global::Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallback callback)
		{
			const string __id = "pickMapContent.(Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapViewBase$PickMapContentCallback;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Rectangle2D is used through its own Handle; the callback is reached through a
				// Java.Lang.Object cast.
				__args [0] = new JniArgumentValue ((pickingArea == null) ? IntPtr.Zero : pickingArea.Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (pickingArea);
				global::System.GC.KeepAlive (callback);
			}
		}

		static Delegate cb_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_;
#pragma warning disable 0169
		static Delegate GetPickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_Handler ()
		{
			if (cb_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_ == null)
				cb_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLDL_V) n_PickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_);
			return cb_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_;
		}

		static void n_PickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_centerPoint, double radius, IntPtr native__callback)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Core.Point2D centerPoint = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_centerPoint, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Mapview.IMapViewBasePickMapItemsCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBasePickMapItemsCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// radius arrives as a plain JNI double and is passed straight to PickMapItems; only
			// the point and callback need wrapping.
			__this.PickMapItems (centerPoint, radius, _callback);
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='pickMapItems' and count(parameter)=3 and parameter[1][@type='com.here.sdk.core.Point2D'] and parameter[2][@type='double'] and parameter[3][@type='com.here.sdk.mapview.MapViewBase.PickMapItemsCallback']]"
		[global::Android.Runtime.Register ("pickMapItems", "(Lcom/here/sdk/core/Point2D;DLcom/here/sdk/mapview/MapViewBase$PickMapItemsCallback;)V", "GetPickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_Handler")]
		public virtual unsafe void PickMapItems (global::Com.Here.Sdk.Core.Point2D centerPoint, double radius, global::Com.Here.Sdk.Mapview.IMapViewBasePickMapItemsCallback callback)
		{
			const string __id = "pickMapItems.(Lcom/here/sdk/core/Point2D;DLcom/here/sdk/mapview/MapViewBase$PickMapItemsCallback;)V";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((centerPoint == null) ? IntPtr.Zero : centerPoint.Handle);
				// The radius is copied into its slot by value, so only the two reference arguments
				// have KeepAlive calls below.
				__args [1] = new JniArgumentValue (radius);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (centerPoint);
				global::System.GC.KeepAlive (callback);
			}
		}

		static Delegate cb_pinView_Landroid_view_View_Lcom_here_sdk_core_GeoCoordinates_;
#pragma warning disable 0169
		static Delegate GetPinView_Landroid_view_View_Lcom_here_sdk_core_GeoCoordinates_Handler ()
		{
			if (cb_pinView_Landroid_view_View_Lcom_here_sdk_core_GeoCoordinates_ == null)
				cb_pinView_Landroid_view_View_Lcom_here_sdk_core_GeoCoordinates_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PinView_Landroid_view_View_Lcom_here_sdk_core_GeoCoordinates_);
			return cb_pinView_Landroid_view_View_Lcom_here_sdk_core_GeoCoordinates_;
		}

		static IntPtr n_PinView_Landroid_view_View_Lcom_here_sdk_core_GeoCoordinates_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_coordinates)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Core.GeoCoordinates coordinates = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates> (native_coordinates, JniHandleOwnership.DoNotTransfer);
			// The managed IViewPin result is turned into a local reference for the Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PinView (view, coordinates));
			return __ret;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='pinView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.here.sdk.core.GeoCoordinates']]"
		[global::Android.Runtime.Register ("pinView", "(Landroid/view/View;Lcom/here/sdk/core/GeoCoordinates;)Lcom/here/sdk/mapview/MapView$ViewPin;", "GetPinView_Landroid_view_View_Lcom_here_sdk_core_GeoCoordinates_Handler")]
		public virtual unsafe global::Com.Here.Sdk.Mapview.MapView.IViewPin PinView (global::Android.Views.View view, global::Com.Here.Sdk.Core.GeoCoordinates coordinates)
		{
			const string __id = "pinView.(Landroid/view/View;Lcom/here/sdk/core/GeoCoordinates;)Lcom/here/sdk/mapview/MapView$ViewPin;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null view or null coordinates is passed to Java as null; no managed check
				// happens here.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((coordinates == null) ? IntPtr.Zero : coordinates.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// If the returned Java pin has no managed peer, the invoker type named in
				// IViewPin's Register attribute, IViewPinInvoker, wraps it.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.IViewPin> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (coordinates);
			}
		}

		static Delegate cb_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
#pragma warning disable 0169
		static Delegate GetRemoveLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_Handler ()
		{
			if (cb_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ == null)
				cb_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_);
			return cb_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
		}

		static void n_RemoveLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lifecycleListener)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener lifecycleListener = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener> (native_lifecycleListener, JniHandleOwnership.DoNotTransfer);
			// Java removeLifecycleListener calls on a managed subclass reach the managed override
			// through this method.
			__this.RemoveLifecycleListener (lifecycleListener);
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='removeLifecycleListener' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapViewLifecycleListener']]"
		[global::Android.Runtime.Register ("removeLifecycleListener", "(Lcom/here/sdk/mapview/MapViewLifecycleListener;)V", "GetRemoveLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_Handler")]
		public virtual unsafe void RemoveLifecycleListener (global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener lifecycleListener)
		{
			const string __id = "removeLifecycleListener.(Lcom/here/sdk/mapview/MapViewLifecycleListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The listener must be the same Java object that was added for Java to match it; a
				// null listener is sent as null.
				__args [0] = new JniArgumentValue ((lifecycleListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lifecycleListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (lifecycleListener);
			}
		}

		static Delegate cb_setOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_;
#pragma warning disable 0169
		static Delegate GetSetOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_Handler ()
		{
			if (cb_setOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_ == null)
				cb_setOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_);
			return cb_setOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_;
		}

		static void n_SetOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readyListener)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java listener reference is wrapped as IOnReadyListener, through
			// IOnReadyListenerInvoker when it has no managed peer.
			global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener readyListener = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener> (native_readyListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnReadyListener (readyListener);
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='setOnReadyListener' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapView.OnReadyListener']]"
		[global::Android.Runtime.Register ("setOnReadyListener", "(Lcom/here/sdk/mapview/MapView$OnReadyListener;)V", "GetSetOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_Handler")]
		public virtual unsafe void SetOnReadyListener (global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener readyListener)
		{
			const string __id = "setOnReadyListener.(Lcom/here/sdk/mapview/MapView$OnReadyListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The listener's handle is passed to setOnReadyListener; passing null sends a Java
				// null, which the Ready event's removal path relies on.
				__args [0] = new JniArgumentValue ((readyListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) readyListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (readyListener);
			}
		}

		static Delegate cb_setWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_;
#pragma warning disable 0169
		static Delegate GetSetWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_Handler ()
		{
			if (cb_setWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_ == null)
				cb_setWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_);
			return cb_setWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_;
		}

		static void n_SetWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_anchor, IntPtr native_offset)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Core.Anchor2D anchor = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Anchor2D> (native_anchor, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Core.Point2D offset = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_offset, JniHandleOwnership.DoNotTransfer);
			// Anchor and offset are both borrowed references wrapped for the managed
			// SetWatermarkLocation.
			__this.SetWatermarkLocation (anchor, offset);
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='setWatermarkLocation' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.Anchor2D'] and parameter[2][@type='com.here.sdk.core.Point2D']]"
		[global::Android.Runtime.Register ("setWatermarkLocation", "(Lcom/here/sdk/core/Anchor2D;Lcom/here/sdk/core/Point2D;)V", "GetSetWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_Handler")]
		public virtual unsafe void SetWatermarkLocation (global::Com.Here.Sdk.Core.Anchor2D anchor, global::Com.Here.Sdk.Core.Point2D offset)
		{
			const string __id = "setWatermarkLocation.(Lcom/here/sdk/core/Anchor2D;Lcom/here/sdk/core/Point2D;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Anchor2D and Point2D expose Handle directly; null for either becomes a Java
				// null.
				__args [0] = new JniArgumentValue ((anchor == null) ? IntPtr.Zero : anchor.Handle);
				__args [1] = new JniArgumentValue ((offset == null) ? IntPtr.Zero : offset.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (anchor);
				global::System.GC.KeepAlive (offset);
			}
		}

		static Delegate cb_takeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_;
#pragma warning disable 0169
		static Delegate GetTakeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_Handler ()
		{
			if (cb_takeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_ == null)
				cb_takeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TakeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_);
			return cb_takeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_;
		}

		static void n_TakeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Mapview.MapView.ITakeScreenshotCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.ITakeScreenshotCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// The Java callback is wrapped as ITakeScreenshotCallback, through
			// ITakeScreenshotCallbackInvoker when it has no managed peer.
			__this.TakeScreenshot (_callback);
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='takeScreenshot' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapView.TakeScreenshotCallback']]"
		[global::Android.Runtime.Register ("takeScreenshot", "(Lcom/here/sdk/mapview/MapView$TakeScreenshotCallback;)V", "GetTakeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_Handler")]
		public virtual unsafe void TakeScreenshot (global::Com.Here.Sdk.Mapview.MapView.ITakeScreenshotCallback callback)
		{
			const string __id = "takeScreenshot.(Lcom/here/sdk/mapview/MapView$TakeScreenshotCallback;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// TakeScreenshot returns nothing; the bitmap can only come back through the
				// callback's OnScreenshotTaken.
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		static Delegate cb_unpinView_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetUnpinView_Landroid_view_View_Handler ()
		{
			if (cb_unpinView_Landroid_view_View_ == null)
				cb_unpinView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnpinView_Landroid_view_View_);
			return cb_unpinView_Landroid_view_View_;
		}

		static void n_UnpinView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The view reference is borrowed and wrapped as an Android View before UnpinView runs.
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.UnpinView (view);
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='unpinView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("unpinView", "(Landroid/view/View;)V", "GetUnpinView_Landroid_view_View_Handler")]
		public virtual unsafe void UnpinView (global::Android.Views.View view)
		{
			const string __id = "unpinView.(Landroid/view/View;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The view's handle is the only argument; a null view is sent as Java null.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}

		static Delegate cb_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_;
#pragma warning disable 0169
		static Delegate GetViewToGeoCoordinates_Lcom_here_sdk_core_Point2D_Handler ()
		{
			if (cb_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_ == null)
				cb_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ViewToGeoCoordinates_Lcom_here_sdk_core_Point2D_);
			return cb_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_;
		}

		static IntPtr n_ViewToGeoCoordinates_Lcom_here_sdk_core_Point2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewCoordinates)
		{
			global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Core.Point2D viewCoordinates = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_viewCoordinates, JniHandleOwnership.DoNotTransfer);
			// The GeoCoordinates produced by the managed method is returned to Java as a local
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ViewToGeoCoordinates (viewCoordinates));
			return __ret;
		}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapView']/method[@name='viewToGeoCoordinates' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.Point2D']]"
		[global::Android.Runtime.Register ("viewToGeoCoordinates", "(Lcom/here/sdk/core/Point2D;)Lcom/here/sdk/core/GeoCoordinates;", "GetViewToGeoCoordinates_Lcom_here_sdk_core_Point2D_Handler")]
		public virtual unsafe global::Com.Here.Sdk.Core.GeoCoordinates ViewToGeoCoordinates (global::Com.Here.Sdk.Core.Point2D viewCoordinates)
		{
			const string __id = "viewToGeoCoordinates.(Lcom/here/sdk/core/Point2D;)Lcom/here/sdk/core/GeoCoordinates;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((viewCoordinates == null) ? IntPtr.Zero : viewCoordinates.Handle);
				// The GeoCoordinates wrapper owns the returned local reference; a null result
				// gives null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (viewCoordinates);
			}
		}

		/// <summary>
		/// Weak link to the one lifecycle implementor shared by Attach, Destroy, Detach, Pause and
		/// Resume; MapView does not hold it strongly.
		/// </summary>
		WeakReference? weak_implementor_AddLifecycleListener;

		/// <summary>
		/// An event signaling that a MapView has attached to a window.
		/// </summary>
		/// <remarks>
		/// An event signaling that a MapView has attached to a window.
		/// </remarks>
		public event global::System.EventHandler<global::Com.Here.Sdk.Mapview.AttachEventArgs> Attach {
			add {
				// Reuses the live implementor if there is one, otherwise creates it and registers
				// it once through AddLifecycleListener, then attaches the handler. For example,
				// adding an Attach handler and then a Pause handler registers one Java listener
				// and fills two handler fields on it.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
						ref weak_implementor_AddLifecycleListener,
						__CreateIMapViewLifecycleListenerImplementor,
						AddLifecycleListener,
						__h => __h.OnAttachHandler += value);
			}
			remove {
				// Detaches the handler; when __IsEmpty reports the implementor unused, it is
				// passed to RemoveLifecycleListener and the weak reference is cleared.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
						ref weak_implementor_AddLifecycleListener,
						global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor.__IsEmpty,
						__v => RemoveLifecycleListener (__v),
						__h => __h.OnAttachHandler -= value);
			}
		}

		/// <summary>
		/// An event signaling that a MapView is destroyed.
		/// </summary>
		/// <remarks>
		/// An event signaling that a MapView is destroyed.
		/// </remarks>
		public event global::System.EventHandler Destroy {
			add {
				// Shares the lifecycle implementor with the other four events; only its
				// OnDestroyHandler field changes.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
						ref weak_implementor_AddLifecycleListener,
						__CreateIMapViewLifecycleListenerImplementor,
						AddLifecycleListener,
						__h => __h.OnDestroyHandler += value);
			}
			remove {
				// Removing a Destroy handler unregisters the Java listener only if __IsEmpty then
				// reports no handlers left.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
						ref weak_implementor_AddLifecycleListener,
						global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor.__IsEmpty,
						__v => RemoveLifecycleListener (__v),
						__h => __h.OnDestroyHandler -= value);
			}
		}

		/// <summary>
		/// An event signaling that a MapView has detached from a window.
		/// </summary>
		/// <remarks>
		/// An event signaling that a MapView has detached from a window.
		/// </remarks>
		public event global::System.EventHandler<global::Com.Here.Sdk.Mapview.DetachEventArgs> Detach {
			add {
				// Detach handlers go into OnDetachHandler on the shared implementor, creating and
				// registering it first if none is alive.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
						ref weak_implementor_AddLifecycleListener,
						__CreateIMapViewLifecycleListenerImplementor,
						AddLifecycleListener,
						__h => __h.OnDetachHandler += value);
			}
			remove {
				// Same removal rule as the other lifecycle events, applied to OnDetachHandler.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
						ref weak_implementor_AddLifecycleListener,
						global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor.__IsEmpty,
						__v => RemoveLifecycleListener (__v),
						__h => __h.OnDetachHandler -= value);
			}
		}

		/// <summary>
		/// An event signaling that a MapView is paused.
		/// </summary>
		/// <remarks>
		/// An event signaling that a MapView is paused.
		/// </remarks>
		public event global::System.EventHandler Pause {
			add {
				// Pause handlers are stored in OnPauseHandler; no second Java listener is added
				// when the implementor already exists.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
						ref weak_implementor_AddLifecycleListener,
						__CreateIMapViewLifecycleListenerImplementor,
						AddLifecycleListener,
						__h => __h.OnPauseHandler += value);
			}
			remove {
				// Clears the Pause handler and unregisters the implementor once it has no handlers
				// left.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
						ref weak_implementor_AddLifecycleListener,
						global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor.__IsEmpty,
						__v => RemoveLifecycleListener (__v),
						__h => __h.OnPauseHandler -= value);
			}
		}

		/// <summary>
		/// An event signaling that a MapView is resumed.
		/// </summary>
		/// <remarks>
		/// An event signaling that a MapView is resumed.
		/// </remarks>
		public event global::System.EventHandler Resume {
			add {
				// Resume handlers use OnResumeHandler on the same shared implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
						ref weak_implementor_AddLifecycleListener,
						__CreateIMapViewLifecycleListenerImplementor,
						AddLifecycleListener,
						__h => __h.OnResumeHandler += value);
			}
			remove {
				// Last step for Resume: detach the handler, then unregister if the implementor is
				// empty.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
						ref weak_implementor_AddLifecycleListener,
						global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor.__IsEmpty,
						__v => RemoveLifecycleListener (__v),
						__h => __h.OnResumeHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper; it runs only when no live lifecycle implementor exists,
		/// and passes this MapView as the sender for raised events.
		/// </summary>
		global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor __CreateIMapViewLifecycleListenerImplementor ()
		{
			return new global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor (this);
		}

		/// <summary>
		/// Weak link to the implementor behind the Ready event, separate from the lifecycle one.
		/// </summary>
		WeakReference? weak_implementor_SetOnReadyListener;

		/// <summary>
		/// An event signaling that the MapView is ready to be processed.
		/// </summary>
		/// <remarks>
		/// <para>
		/// An event signaling that the MapView is ready to be processed.
		/// </para>
		/// </remarks>
		public event global::System.EventHandler Ready {
			add {
				// Creates the ready implementor if needed, installs it through SetOnReadyListener,
				// and appends the handler to its Handler delegate.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener, global::Com.Here.Sdk.Mapview.MapView.IOnReadyListenerImplementor>(
						ref weak_implementor_SetOnReadyListener,
						__CreateIOnReadyListenerImplementor,
						SetOnReadyListener,
						__h => __h.Handler += value);
			}
			remove {
				// Once the implementor has no handler left, SetOnReadyListener is called with null
				// instead of the implementor, unlike the lifecycle events, which pass the
				// implementor to RemoveLifecycleListener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener, global::Com.Here.Sdk.Mapview.MapView.IOnReadyListenerImplementor>(
						ref weak_implementor_SetOnReadyListener,
						global::Com.Here.Sdk.Mapview.MapView.IOnReadyListenerImplementor.__IsEmpty,
						__v => SetOnReadyListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Builds a ready implementor whose raised events report this MapView as sender.
		/// </summary>
		global::Com.Here.Sdk.Mapview.MapView.IOnReadyListenerImplementor __CreateIOnReadyListenerImplementor ()
		{
			return new global::Com.Here.Sdk.Mapview.MapView.IOnReadyListenerImplementor (this);
		}
	}
}
