/*
 * Lets managed code use a Java map view base object through JNI, and lets Java call back into a
 * managed implementation of the same interface. Each member comes as a pair. An instance property
 * or method looks up its Java method ID once, caches it in a per-instance field and calls it on
 * the object's handle. A static n_ callback, with a delegate created on first request, resolves
 * the managed peer and forwards the call to it. The constructor checks the handle's type and keeps
 * the object's runtime class as a global reference; every method ID lookup uses it, and Dispose
 * releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {
	partial class IMapViewBaseInvoker {
		/// <summary>
		/// Holds the delegate for the Java-to-managed getCamera path. It stays null until the
		/// handler getter first runs and is shared by all instances because it is static.
		/// </summary>
		static Delegate? cb_getCamera;
#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// Returns the getCamera callback delegate, creating it on the first call and reusing it
		/// afterwards. The cast to the _JniMarshal_PP_L delegate type fixes the native shape: JNI
		/// environment and this pointers in, one object reference out.
		/// </summary>
		static Delegate GetGetCameraHandler ()
		{
			// Caches the delegate so the wrapper is built at most once per cache fill rather than
			// on every request.
			if (cb_getCamera == null)
				cb_getCamera = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCamera);
			return cb_getCamera;
		}

		/// <summary>
		/// Runs when Java calls getCamera on an object whose implementation is managed. It resolves
		/// the managed peer, reads its Camera property and hands the result back to Java as a JNI
		/// handle.
		/// </summary>
		static IntPtr n_GetCamera (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the Java caller, so the managed
			// wrapper never deletes that reference. The trailing ! only silences the nullable
			// warning and adds no runtime check.
			global::Com.Here.Sdk.Mapview.IMapViewBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java expects a JNI reference, not a managed object, so the Camera value is converted
			// to a local handle that the Java side receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.Camera);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getCamera method ID. IntPtr.Zero means it has not been looked
		/// up yet. It is kept per instance because the lookup runs against this instance's runtime
		/// class in class_ref.
		/// </summary>
		IntPtr id_getCamera;
		/// <summary>
		/// Calls getCamera on the wrapped Java object and returns the result as a managed MapCamera
		/// wrapper.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Mapview.MapCamera? Camera {
			get {
				// The method ID is looked up by name and JNI signature only on first use. The
				// signature "()Lcom/here/sdk/mapview/MapCamera;" means no arguments and a
				// MapCamera object result.
				if (id_getCamera == IntPtr.Zero)
					id_getCamera = JNIEnv.GetMethodID (class_ref, "getCamera", "()Lcom/here/sdk/mapview/MapCamera;");
				// CallObjectMethod returns a local reference. TransferLocalRef gives that
				// reference to the wrapper that GetObject returns, so the reference does not stay
				// open in the current JNI frame.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCamera> (JNIEnv.CallObjectMethod (Handle, id_getCamera), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getFrameRate. It follows the same lazy pattern as the
		/// other cb_ fields.
		/// </summary>
		static Delegate? cb_getFrameRate;
#pragma warning disable 0169
#pragma warning restore 0169

		static Delegate GetGetFrameRateHandler ()
		{
			if (cb_getFrameRate == null)
				cb_getFrameRate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFrameRate);
			return cb_getFrameRate;
		}

		/// <summary>
		/// The value returned here goes straight back to Java as a JNI int. The _JniMarshal_PP_I
		/// shape in the handler getter matches it, so no handle conversion is needed, unlike the
		/// object-returning callbacks.
		/// </summary>
		static int n_GetFrameRate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.IMapViewBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FrameRate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setFrameRate. The _I suffix matches the single int
		/// parameter in its JNI signature.
		/// </summary>
		static Delegate? cb_setFrameRate_I;
#pragma warning disable 0169
#pragma warning restore 0169

		static Delegate GetSetFrameRate_IHandler ()
		{
			if (cb_setFrameRate_I == null)
				cb_setFrameRate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFrameRate_I);
			return cb_setFrameRate_I;
		}

		/// <summary>
		/// Receives the new frame rate from Java as a plain int in p0 and assigns it to the managed
		/// peer's FrameRate property, so a Java setter call runs the managed setter.
		/// </summary>
		static void n_SetFrameRate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Here.Sdk.Mapview.IMapViewBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FrameRate = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter resolve different Java methods, so each keeps its own cached ID.
		/// Both start at IntPtr.Zero and are filled independently on first use.
		/// </summary>
		IntPtr id_getFrameRate;
		IntPtr id_setFrameRate_I;
		/// <summary>
		/// Reads and writes the Java frame rate through getFrameRate and setFrameRate. Both
		/// accessors need class_ref to still be set, which it is until Dispose.
		/// </summary>
		public unsafe int FrameRate {
			get {
				if (id_getFrameRate == IntPtr.Zero)
					id_getFrameRate = JNIEnv.GetMethodID (class_ref, "getFrameRate", "()I");
				// CallIntMethod matches the "()I" signature: no arguments and an int result,
				// returned without any wrapper object.
				return JNIEnv.CallIntMethod (Handle, id_getFrameRate);
			}
			// Passes the assigned value to setFrameRate, whose signature "(I)V" takes one int and
			// returns nothing.
			set {
				if (id_setFrameRate_I == IntPtr.Zero)
					id_setFrameRate_I = JNIEnv.GetMethodID (class_ref, "setFrameRate", "(I)V");
				// The JNI argument array has exactly one slot per parameter in the signature,
				// allocated on the stack for the duration of this call only.
				JValue* __args = stackalloc JValue [1];
				// Wraps the int as a JValue so JNI reads it as a Java int argument in slot 0.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setFrameRate_I, __args);
			}
		}

		static Delegate? cb_getGestures;
#pragma warning disable 0169
#pragma warning restore 0169

		static Delegate GetGetGesturesHandler ()
		{
			if (cb_getGestures == null)
				cb_getGestures = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGestures);
			return cb_getGestures;
		}

		/// <summary>
		/// Java-to-managed getGestures. It converts the managed peer's Gestures value to a local
		/// JNI handle for the Java caller.
		/// </summary>
		static IntPtr n_GetGestures (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.IMapViewBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Gestures);
		}
#pragma warning restore 0169

		IntPtr id_getGestures;
		/// <summary>
		/// Fetches the Java gestures object through "()Lcom/here/sdk/gestures/Gestures;". The
		/// returned local reference is taken over by the managed Gestures wrapper, as with Camera.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Gestures.Gestures? Gestures {
			get {
				if (id_getGestures == IntPtr.Zero)
					id_getGestures = JNIEnv.GetMethodID (class_ref, "getGestures", "()Lcom/here/sdk/gestures/Gestures;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.Gestures> (JNIEnv.CallObjectMethod (Handle, id_getGestures), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getHereMap;
#pragma warning disable 0169
#pragma warning restore 0169

		static Delegate GetGetHereMapHandler ()
		{
			if (cb_getHereMap == null)
				cb_getHereMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHereMap);
			return cb_getHereMap;
		}

		/// <summary>
		/// Java-to-managed getHereMap. It follows the same peer lookup and handle conversion as the
		/// other object getters.
		/// </summary>
		static IntPtr n_GetHereMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.IMapViewBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HereMap);
		}
#pragma warning restore 0169

		IntPtr id_getHereMap;
		/// <summary>
		/// Returns the Java HereMap object as a managed wrapper, using the method ID cached in
		/// id_getHereMap after the first lookup.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Mapview.HereMap? HereMap {
			get {
				if (id_getHereMap == IntPtr.Zero)
					id_getHereMap = JNIEnv.GetMethodID (class_ref, "getHereMap", "()Lcom/here/sdk/mapview/HereMap;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.HereMap> (JNIEnv.CallObjectMethod (Handle, id_getHereMap), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isValid;
#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// Creates the isValid callback with the _JniMarshal_PP_Z shape, which is the
		/// boolean-returning form of the no-argument callback.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Returns the managed peer's IsValid directly. The bool travels to Java as a JNI boolean
		/// without any handle conversion.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.IMapViewBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsValid;
		}
#pragma warning restore 0169

		IntPtr id_isValid;
		/// <summary>
		/// Reports what the Java isValid method returns for this object. Its result depends wholly
		/// on the Java side.
		/// </summary>
		public unsafe bool IsValid {
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				// CallBooleanMethod matches the "()Z" signature, where Z is the JNI code for
				// boolean.
				return JNIEnv.CallBooleanMethod (Handle, id_isValid);
			}
		}

		static Delegate? cb_getMapContext;
#pragma warning disable 0169
#pragma warning restore 0169

		static Delegate GetGetMapContextHandler ()
		{
			if (cb_getMapContext == null)
				cb_getMapContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapContext);
			return cb_getMapContext;
		}

		/// <summary>
		/// Java-to-managed getMapContext. It converts the managed MapContext value to a local JNI
		/// handle.
		/// </summary>
		static IntPtr n_GetMapContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.IMapViewBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MapContext);
		}
#pragma warning restore 0169

		IntPtr id_getMapContext;
		/// <summary>
		/// Reads the Java MapContext through its cached method ID and wraps the returned local
		/// reference, which the wrapper then owns.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Mapview.MapContext? MapContext {
			get {
				if (id_getMapContext == IntPtr.Zero)
					id_getMapContext = JNIEnv.GetMethodID (class_ref, "getMapContext", "()Lcom/here/sdk/mapview/MapContext;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapContext> (JNIEnv.CallObjectMethod (Handle, id_getMapContext), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getMapScene;
#pragma warning disable 0169
#pragma warning restore 0169

		static Delegate GetGetMapSceneHandler ()
		{
			if (cb_getMapScene == null)
				cb_getMapScene = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapScene);
			return cb_getMapScene;
		}

		/// <summary>
		/// Java-to-managed getMapScene. The handler uses the same object-returning _JniMarshal_PP_L
		/// shape as Camera and Gestures.
		/// </summary>
		static IntPtr n_GetMapScene (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.IMapViewBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MapScene);
		}
#pragma warning restore 0169

		IntPtr id_getMapScene;
		/// <summary>
		/// Returns the Java map scene as a managed MapScene wrapper, using id_getMapScene after the
		/// first lookup.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Mapview.MapScene? MapScene {
			get {
				if (id_getMapScene == IntPtr.Zero)
					id_getMapScene = JNIEnv.GetMethodID (class_ref, "getMapScene", "()Lcom/here/sdk/mapview/MapScene;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScene> (JNIEnv.CallObjectMethod (Handle, id_getMapScene), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPixelScale;
#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// Creates the getPixelScale callback with the _JniMarshal_PP_D shape: no arguments and a
		/// double result.
		/// </summary>
		static Delegate GetGetPixelScaleHandler ()
		{
			if (cb_getPixelScale == null)
				cb_getPixelScale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetPixelScale);
			return cb_getPixelScale;
		}

		/// <summary>
		/// Passes the managed PixelScale double straight back to Java. Primitive results need no
		/// conversion to a handle.
		/// </summary>
		static double n_GetPixelScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.IMapViewBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PixelScale;
		}
#pragma warning restore 0169

		IntPtr id_getPixelScale;
		/// <summary>
		/// Reads the Java pixel scale as a double.
		/// </summary>
		public unsafe double PixelScale {
			get {
				if (id_getPixelScale == IntPtr.Zero)
					id_getPixelScale = JNIEnv.GetMethodID (class_ref, "getPixelScale", "()D");
				// CallDoubleMethod matches the "()D" signature. Using an object or int call here
				// would not match the Java method's return type.
				return JNIEnv.CallDoubleMethod (Handle, id_getPixelScale);
			}
		}

		static Delegate? cb_getViewportSize;
#pragma warning disable 0169
#pragma warning restore 0169

		static Delegate GetGetViewportSizeHandler ()
		{
			if (cb_getViewportSize == null)
				cb_getViewportSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewportSize);
			return cb_getViewportSize;
		}

		/// <summary>
		/// Java-to-managed getViewportSize. The Size2D result is converted to a local JNI handle
		/// for the caller.
		/// </summary>
		static IntPtr n_GetViewportSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.IMapViewBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ViewportSize);
		}
#pragma warning restore 0169

		IntPtr id_getViewportSize;
		/// <summary>
		/// Returns the Java viewport size as a Size2D wrapper. It shares its result type with
		/// WatermarkSize but has its own cached method ID.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Core.Size2D? ViewportSize {
			get {
				if (id_getViewportSize == IntPtr.Zero)
					id_getViewportSize = JNIEnv.GetMethodID (class_ref, "getViewportSize", "()Lcom/here/sdk/core/Size2D;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Size2D> (JNIEnv.CallObjectMethod (Handle, id_getViewportSize), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getWatermarkSize;
#pragma warning disable 0169
#pragma warning restore 0169

		static Delegate GetGetWatermarkSizeHandler ()
		{
			if (cb_getWatermarkSize == null)
				cb_getWatermarkSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWatermarkSize);
			return cb_getWatermarkSize;
		}

		/// <summary>
		/// Java-to-managed getWatermarkSize. It follows the same conversion as ViewportSize.
		/// </summary>
		static IntPtr n_GetWatermarkSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Mapview.IMapViewBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WatermarkSize);
		}
#pragma warning restore 0169

		IntPtr id_getWatermarkSize;
		/// <summary>
		/// Returns the Java watermark size as a managed Size2D. The method is found under the name
		/// getWatermarkSize with the Size2D return signature.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Core.Size2D? WatermarkSize {
			get {
				if (id_getWatermarkSize == IntPtr.Zero)
					id_getWatermarkSize = JNIEnv.GetMethodID (class_ref, "getWatermarkSize", "()Lcom/here/sdk/core/Size2D;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Size2D> (JNIEnv.CallObjectMethod (Handle, id_getWatermarkSize), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to addLifecycleListener. The long suffix encodes the JNI
		/// parameter type so overloads with other parameter types would get separate fields.
		/// </summary>
		static Delegate? cb_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
#pragma warning disable 0169
#pragma warning restore 0169

		static Delegate GetAddLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_Handler ()
		{
			if (cb_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ == null)
				cb_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_);
			return cb_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
		}

		/// <summary>
		/// Handles Java calling addLifecycleListener on a managed implementation. Both the target
		/// and the listener argument are resolved to managed peers before the call is forwarded.
		/// </summary>
		static void n_AddLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Here.Sdk.Mapview.IMapViewBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener reference belongs to the Java caller for the duration of the call, so
			// DoNotTransfer is used here too. A zero native_p0 reaches the managed method as
			// whatever GetObject returns for it.
			global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddLifecycleListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
		/// <summary>
		/// Passes a managed listener to the Java addLifecycleListener. The listener must be a
		/// Java-backed object so that JValue can carry its handle.
		/// </summary>
		public unsafe void AddLifecycleListener (global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener? p0)
		{
			if (id_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ == IntPtr.Zero)
				id_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ = JNIEnv.GetMethodID (class_ref, "addLifecycleListener", "(Lcom/here/sdk/mapview/MapViewLifecycleListener;)V");
			// One argument slot matches the single listener parameter in
			// "(Lcom/here/sdk/mapview/MapViewLifecycleListener;)V".
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_, __args);
		}

		static Delegate? cb_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_;
#pragma warning disable 0169
#pragma warning restore 0169

		static Delegate GetGeoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_Handler ()
		{
			if (cb_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_ == null)
				cb_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GeoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_);
			return cb_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_;
		}

		/// <summary>
		/// Handles Java calling geoToViewCoordinates. It resolves the GeoCoordinates argument,
		/// calls the managed method and returns its Point2D result as a local handle.
		/// </summary>
		static IntPtr n_GeoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Here.Sdk.Mapview.IMapViewBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.GeoCoordinates? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is converted before returning because JNI can only carry a
			// reference back to Java, not a managed object.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GeoToViewCoordinates (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_;
		/// <summary>
		/// Converts geographic coordinates to a view point by calling the Java geoToViewCoordinates
		/// method. It takes one GeoCoordinates object and returns a Point2D.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Core.Point2D? GeoToViewCoordinates (global::Com.Here.Sdk.Core.GeoCoordinates? p0)
		{
			if (id_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_ == IntPtr.Zero)
				id_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_ = JNIEnv.GetMethodID (class_ref, "geoToViewCoordinates", "(Lcom/here/sdk/core/GeoCoordinates;)Lcom/here/sdk/core/Point2D;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Point2D local reference returned by Java is handed to the new wrapper through
			// TransferLocalRef. The nullable result type allows for a null return from Java.
			global::Com.Here.Sdk.Core.Point2D? __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (JNIEnv.CallObjectMethod (Handle, id_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate? cb_pick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_;
#pragma warning disable 0169
#pragma warning restore 0169

		static Delegate GetPick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_Handler ()
		{
			if (cb_pick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_ == null)
				cb_pick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Pick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_);
			return cb_pick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_;
		}

		/// <summary>
		/// Handles Java calling pick with three object arguments. Each one is resolved to its
		/// managed peer in signature order before Pick is invoked.
		/// </summary>
		static void n_Pick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Here.Sdk.Mapview.IMapViewBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Mapview.MapScene.MapPickFilter? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScene.MapPickFilter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Rectangle2D? p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Rectangle2D> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The callback argument is resolved as the managed MapPickCallback interface, so a
			// Java-side callback object arrives here as a managed wrapper.
			global::Com.Here.Sdk.Mapview.IMapViewBaseMapPickCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBaseMapPickCallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.Pick (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_pick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_;
		/// <summary>
		/// Calls the Java pick method with a filter, a rectangle and a callback. Any result is
		/// delivered through the callback, not returned, because the method returns void.
		/// </summary>
		public unsafe void Pick (global::Com.Here.Sdk.Mapview.MapScene.MapPickFilter? p0, global::Com.Here.Sdk.Core.Rectangle2D? p1, global::Com.Here.Sdk.Mapview.IMapViewBaseMapPickCallback? p2)
		{
			if (id_pick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_ == IntPtr.Zero)
				id_pick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_ = JNIEnv.GetMethodID (class_ref, "pick", "(Lcom/here/sdk/mapview/MapScene$MapPickFilter;Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapViewBase$MapPickCallback;)V");
			// Three slots are filled in the order filter, rectangle, callback, which matches the
			// order of parameters in the JNI signature above.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_pick_Lcom_here_sdk_mapview_MapScene_MapPickFilter_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_MapPickCallback_, __args);
		}

		static Delegate? cb_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_;
#pragma warning disable 0169
#pragma warning restore 0169

		static Delegate GetPickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_Handler ()
		{
			if (cb_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_ == null)
				cb_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_);
			return cb_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_;
		}

		/// <summary>
		/// Handles Java calling pickMapContent. It converts the rectangle and callback references
		/// to managed peers and forwards them.
		/// </summary>
		static void n_PickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Here.Sdk.Mapview.IMapViewBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Rectangle2D? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Rectangle2D> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.PickMapContent (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_;
		/// <summary>
		/// Calls the Java pickMapContent with an area and a callback, using the cached method ID
		/// and a two-slot argument array.
		/// </summary>
		public unsafe void PickMapContent (global::Com.Here.Sdk.Core.Rectangle2D? p0, global::Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallback? p1)
		{
			if (id_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_ == IntPtr.Zero)
				id_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_ = JNIEnv.GetMethodID (class_ref, "pickMapContent", "(Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapViewBase$PickMapContentCallback;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_, __args);
		}

		static Delegate? cb_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_;
#pragma warning disable 0169
#pragma warning restore 0169

		static Delegate GetPickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_Handler ()
		{
			if (cb_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_ == null)
				cb_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLDL_V) n_PickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_);
			return cb_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_;
		}

		/// <summary>
		/// The double radius-like argument p1 arrives as a plain double and is passed on unchanged.
		/// Only the two object arguments need resolving to managed peers.
		/// </summary>
		static void n_PickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1, IntPtr native_p2)
		{
			global::Com.Here.Sdk.Mapview.IMapViewBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Point2D? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Mapview.IMapViewBasePickMapItemsCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBasePickMapItemsCallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.PickMapItems (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_;
		/// <summary>
		/// Calls the Java pickMapItems with a view point, a double and a callback.
		/// </summary>
		public unsafe void PickMapItems (global::Com.Here.Sdk.Core.Point2D? p0, double p1, global::Com.Here.Sdk.Mapview.IMapViewBasePickMapItemsCallback? p2)
		{
			if (id_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_ == IntPtr.Zero)
				id_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_ = JNIEnv.GetMethodID (class_ref, "pickMapItems", "(Lcom/here/sdk/core/Point2D;DLcom/here/sdk/mapview/MapViewBase$PickMapItemsCallback;)V");
			// Slot 1 holds a double JValue, so reordering these assignments would misalign the
			// types that JNI reads from the array.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_, __args);
		}

		static Delegate? cb_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
#pragma warning disable 0169
#pragma warning restore 0169

		static Delegate GetRemoveLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_Handler ()
		{
			if (cb_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ == null)
				cb_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_);
			return cb_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
		}

		/// <summary>
		/// Handles Java calling removeLifecycleListener by forwarding the resolved listener to the
		/// managed peer.
		/// </summary>
		static void n_RemoveLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Here.Sdk.Mapview.IMapViewBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveLifecycleListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
		/// <summary>
		/// Calls the Java removeLifecycleListener with the listener's handle. Which listener gets
		/// removed is decided on the Java side.
		/// </summary>
		public unsafe void RemoveLifecycleListener (global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener? p0)
		{
			if (id_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ == IntPtr.Zero)
				id_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ = JNIEnv.GetMethodID (class_ref, "removeLifecycleListener", "(Lcom/here/sdk/mapview/MapViewLifecycleListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_, __args);
		}

		static Delegate? cb_setWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_;
#pragma warning disable 0169
#pragma warning restore 0169

		static Delegate GetSetWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_Handler ()
		{
			if (cb_setWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_ == null)
				cb_setWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_);
			return cb_setWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_;
		}

		/// <summary>
		/// Handles Java calling setWatermarkLocation. It resolves the Anchor2D and Point2D
		/// arguments in order and forwards them.
		/// </summary>
		static void n_SetWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Here.Sdk.Mapview.IMapViewBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Anchor2D? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Anchor2D> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Point2D? p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetWatermarkLocation (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_;
		/// <summary>
		/// Sets the watermark position on the Java object. The anchor goes into slot 0 and the
		/// point into slot 1, matching the signature.
		/// </summary>
		public unsafe void SetWatermarkLocation (global::Com.Here.Sdk.Core.Anchor2D? p0, global::Com.Here.Sdk.Core.Point2D? p1)
		{
			if (id_setWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_ == IntPtr.Zero)
				id_setWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_ = JNIEnv.GetMethodID (class_ref, "setWatermarkLocation", "(Lcom/here/sdk/core/Anchor2D;Lcom/here/sdk/core/Point2D;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_setWatermarkLocation_Lcom_here_sdk_core_Anchor2D_Lcom_here_sdk_core_Point2D_, __args);
		}

		static Delegate? cb_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_;
#pragma warning disable 0169
#pragma warning restore 0169

		static Delegate GetViewToGeoCoordinates_Lcom_here_sdk_core_Point2D_Handler ()
		{
			if (cb_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_ == null)
				cb_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ViewToGeoCoordinates_Lcom_here_sdk_core_Point2D_);
			return cb_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_;
		}

		/// <summary>
		/// Handles Java calling viewToGeoCoordinates, the reverse of geoToViewCoordinates. It
		/// returns the managed GeoCoordinates result as a local handle.
		/// </summary>
		static IntPtr n_ViewToGeoCoordinates_Lcom_here_sdk_core_Point2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Here.Sdk.Mapview.IMapViewBase __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Point2D? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ViewToGeoCoordinates (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_;
		/// <summary>
		/// Converts a view point to geographic coordinates through the Java viewToGeoCoordinates
		/// method. It takes one Point2D and returns GeoCoordinates.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Core.GeoCoordinates? ViewToGeoCoordinates (global::Com.Here.Sdk.Core.Point2D? p0)
		{
			if (id_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_ == IntPtr.Zero)
				id_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_ = JNIEnv.GetMethodID (class_ref, "viewToGeoCoordinates", "(Lcom/here/sdk/core/Point2D;)Lcom/here/sdk/core/GeoCoordinates;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local reference is taken over by the GeoCoordinates wrapper, so the
			// caller does not release it.
			global::Com.Here.Sdk.Core.GeoCoordinates? __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates> (JNIEnv.CallObjectMethod (Handle, id_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}

	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapViewBase", DoNotGenerateAcw=true)]
	internal partial class IMapViewBaseInvoker : global::Java.Lang.Object, IMapViewBase {

		/// <summary>
		/// Gives the Java class for the interface itself, resolved through _members from the
		/// registered type name. Validate checks instances against this class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to this instance's runtime class. Every GetMethodID call above looks
		/// methods up against it. It is zero before construction finishes and after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a handle typed as the interface, hiding the base GetObject.
		/// The transfer argument decides whether ownership of the handle passes to the returned
		/// wrapper.
		/// </summary>
		public static new global::Com.Here.Sdk.Mapview.IMapViewBase? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (handle, transfer);
		}

		/// <summary>
		/// Checks the handle before the base constructor runs, because it is evaluated as the base
		/// call's argument. The Java.Lang.Object base therefore never wraps an object that does not
		/// implement the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception message names the handle's actual Java class and the expected
			// interface class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.mapview.MapViewBase"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference that the constructor created, then runs the normal disposal
		/// of the wrapped object.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check makes a second Dispose skip DeleteGlobalRef, since the field is
			// cleared after the first call.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Clearing the field records that the global reference is gone, so later calls to
			// Dispose do not delete it again.
			this.class_ref = IntPtr.Zero;
			// Base disposal runs last, after class_ref has been released.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Wraps an existing Java object. Validate runs first and throws before any wrapper state
		/// exists when the object has the wrong type.
		/// </summary>
		public IMapViewBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only until the current JNI
			// frame ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The class is promoted to a global reference so it can serve the cached method ID
			// lookups for the wrapper's whole lifetime.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists. Deleting it
			// frees its slot in the local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Binds the Java interface name to this managed type. java_class_ref and JniPeerMembers
		/// both read from this shared instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapViewBase", typeof (IMapViewBaseInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
