/*
 * Lets managed code call a Java object that implements the gesture listener interface, and lets
 * Java call back into a managed implementation of it. The invoker checks at construction that the
 * handle is an instance of the interface. It then keeps a global reference to the object's own
 * runtime class, on which each outbound method looks up and caches its JNI method ID before
 * calling through Handle. Inbound, each static n_ method resolves the managed listener for the
 * Java this pointer, wraps any object argument without taking ownership, and forwards the call.
 * Its matching Get...Handler method builds the native delegate once and reuses it. The four
 * EventArgs classes carry a callback's arguments together with a writable Handled flag.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Here.Android.Mpa.Mapping {
	/// <summary>
	/// <java-name>
	/// com/here/android/mpa/mapping/MapGesture$OnGestureListener
	/// </java-name>
	/// </summary>
	[global::Android.Runtime.Register ("com/here/android/mpa/mapping/MapGesture$OnGestureListener", DoNotGenerateAcw=true)]
	internal class IMapGestureOnGestureListenerInvoker : global::Java.Lang.Object, IMapGestureOnGestureListener {
		/// <summary>
		/// Global reference to the Java class of the wrapped object itself, set in the constructor
		/// and released in Dispose; every GetMethodID call below resolves against it, so it must be
		/// non-zero before any outbound call.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class of the listener interface, looked up when the type is initialized and used here
		/// only by Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/here/android/mpa/mapping/MapGesture$OnGestureListener");

		/// <summary>
		/// Java class the base object machinery associates with this instance; it reads as the zero
		/// handle once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type the base machinery pairs with ThresholdClass for this wrapper.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (IMapGestureOnGestureListenerInvoker); }
		}

		/// <summary>
		/// Resolves the handle to a managed object typed as the interface through the runtime's
		/// lookup; transfer tells it whether ownership of the Java reference passes along.
		/// </summary>
		public static new IMapGestureOnGestureListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMapGestureOnGestureListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface is rejected with InvalidCastException before any wrapper state exists; the
		/// message names the object's real class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.here.android.mpa.mapping.MapGesture.OnGestureListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose skips the delete instead of
		/// releasing the same global reference twice; the base Dispose runs afterwards either way.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is only usable after the base constructor has run, so the class lookup happens in
		/// the body rather than in the initializer.
		/// </summary>
		public IMapGestureOnGestureListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference tied to the current JNI frame; it is
			// promoted to a global reference so class_ref stays valid across later calls and
			// threads, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Native callback delegate for onDoubleTapEvent, shared by all instances and created
		/// lazily by the handler method below.
		/// </summary>
		static Delegate cb_onDoubleTapEvent_Landroid_graphics_PointF_;
		/// <summary>
		/// Per-instance cache of the JNI method ID; zero means not yet looked up, which is why each
		/// call checks it first.
		/// </summary>
		IntPtr id_onDoubleTapEvent_Landroid_graphics_PointF_;

		/// <summary>
		/// Wraps n_OnDoubleTapEvent in a delegate of JNI shape (env, this, PointF handle) returning
		/// bool, creating it on the first request and returning the same delegate afterwards.
		/// </summary>
		static Delegate GetOnDoubleTapEvent_Landroid_graphics_PointF_Handler ()
		{
			if (cb_onDoubleTapEvent_Landroid_graphics_PointF_ == null)
				cb_onDoubleTapEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnDoubleTapEvent_Landroid_graphics_PointF_);
			return cb_onDoubleTapEvent_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Entry point when Java calls onDoubleTapEvent on an object backed by managed code: both
		/// handles belong to the Java caller, so they are wrapped with DoNotTransfer and not
		/// released here, and the listener's result goes back to Java unchanged.
		/// </summary>
		static bool n_OnDoubleTapEvent_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMapGestureOnGestureListener __this = global::Java.Lang.Object.GetObject<IMapGestureOnGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnDoubleTapEvent (p0);
			return __ret;
		}

		/// <java-name>
		/// onDoubleTapEvent
		/// </java-name>
		public unsafe bool OnDoubleTapEvent (global::Android.Graphics.PointF p0)
		{
			// The signature (Landroid/graphics/PointF;)Z means one PointF parameter and a boolean
			// result; it must match the Java declaration exactly or the lookup fails.
			if (id_onDoubleTapEvent_Landroid_graphics_PointF_ == IntPtr.Zero)
				id_onDoubleTapEvent_Landroid_graphics_PointF_ = JNIEnv.GetMethodID (class_ref, "onDoubleTapEvent", "(Landroid/graphics/PointF;)Z");
			// One JValue slot per Java argument, allocated on the stack so it is freed when the
			// method returns; slot order must follow the signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallBooleanMethod dispatches virtually on the Java object, so an override in the
			// object's class is what runs.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_onDoubleTapEvent_Landroid_graphics_PointF_, __args);
			return __ret;
		}

		/// <summary>
		/// Same arrangement as the double-tap members, for onLongPressEvent: static delegate shared
		/// across instances, method ID cached per instance.
		/// </summary>
		static Delegate cb_onLongPressEvent_Landroid_graphics_PointF_;
		IntPtr id_onLongPressEvent_Landroid_graphics_PointF_;

		static Delegate GetOnLongPressEvent_Landroid_graphics_PointF_Handler ()
		{
			if (cb_onLongPressEvent_Landroid_graphics_PointF_ == null)
				cb_onLongPressEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnLongPressEvent_Landroid_graphics_PointF_);
			return cb_onLongPressEvent_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Forwards a Java onLongPressEvent to the managed listener, wrapping the point handle
		/// without taking ownership.
		/// </summary>
		static bool n_OnLongPressEvent_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMapGestureOnGestureListener __this = global::Java.Lang.Object.GetObject<IMapGestureOnGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnLongPressEvent (p0);
			return __ret;
		}

		/// <java-name>
		/// onLongPressEvent
		/// </java-name>
		public unsafe bool OnLongPressEvent (global::Android.Graphics.PointF p0)
		{
			if (id_onLongPressEvent_Landroid_graphics_PointF_ == IntPtr.Zero)
				id_onLongPressEvent_Landroid_graphics_PointF_ = JNIEnv.GetMethodID (class_ref, "onLongPressEvent", "(Landroid/graphics/PointF;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_onLongPressEvent_Landroid_graphics_PointF_, __args);
			return __ret;
		}

		/// <summary>
		/// onLongPressRelease takes no arguments and returns void, so its delegate is
		/// Action&lt;IntPtr, IntPtr&gt; carrying only the env and this handles.
		/// </summary>
		static Delegate cb_onLongPressRelease;
		IntPtr id_onLongPressRelease;

		static Delegate GetOnLongPressReleaseHandler ()
		{
			if (cb_onLongPressRelease == null)
				cb_onLongPressRelease = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLongPressRelease);
			return cb_onLongPressRelease;
		}

		/// <summary>
		/// Nothing is returned to Java; the managed call runs only for its effects.
		/// </summary>
		static void n_OnLongPressRelease (IntPtr jnienv, IntPtr native__this)
		{
			IMapGestureOnGestureListener __this = global::Java.Lang.Object.GetObject<IMapGestureOnGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLongPressRelease ();
		}

		/// <java-name>
		/// onLongPressRelease
		/// </java-name>
		public void OnLongPressRelease ()
		{
			// ()V is the JNI signature for no parameters and a void result.
			if (id_onLongPressRelease == IntPtr.Zero)
				id_onLongPressRelease = JNIEnv.GetMethodID (class_ref, "onLongPressRelease", "()V");
			// With no arguments, no JValue buffer is needed.
			JNIEnv.CallVoidMethod (Handle, id_onLongPressRelease);
		}

		/// <summary>
		/// The list-taking callback; unlike the PointF ones, its argument is converted between a
		/// Java list and a managed IList in each direction.
		/// </summary>
		static Delegate cb_onMapObjectsSelected_Ljava_util_List_;
		IntPtr id_onMapObjectsSelected_Ljava_util_List_;

		static Delegate GetOnMapObjectsSelected_Ljava_util_List_Handler ()
		{
			if (cb_onMapObjectsSelected_Ljava_util_List_ == null)
				cb_onMapObjectsSelected_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnMapObjectsSelected_Ljava_util_List_);
			return cb_onMapObjectsSelected_Ljava_util_List_;
		}

		static bool n_OnMapObjectsSelected_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMapGestureOnGestureListener __this = global::Java.Lang.Object.GetObject<IMapGestureOnGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming java.util.List handle as an IList of ViewObject without owning
			// the reference, since it belongs to the Java caller.
			global::System.Collections.Generic.IList<global::Com.Here.Android.Mpa.Common.ViewObject> p0 = global::Android.Runtime.JavaList<global::Com.Here.Android.Mpa.Common.ViewObject>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnMapObjectsSelected (p0);
			return __ret;
		}

		/// <java-name>
		/// onMapObjectsSelected
		/// </java-name>
		public unsafe bool OnMapObjectsSelected (global::System.Collections.Generic.IList<global::Com.Here.Android.Mpa.Common.ViewObject> p0)
		{
			if (id_onMapObjectsSelected_Ljava_util_List_ == IntPtr.Zero)
				id_onMapObjectsSelected_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onMapObjectsSelected", "(Ljava/util/List;)Z");
			// ToLocalJniHandle yields a local reference to a Java list for p0, which this method
			// is responsible for releasing.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Android.Mpa.Common.ViewObject>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_onMapObjectsSelected_Ljava_util_List_, __args);
			// Releasing the local reference right after the call keeps it from counting against
			// the JNI local reference table until the frame ends; the result was already read, so
			// nothing uses the list afterwards.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Start and end of a multi-finger manipulation use the void, no-argument pattern; each
		/// keeps its own delegate and method ID, so the two never share a cached lookup.
		/// </summary>
		static Delegate cb_onMultiFingerManipulationEnd;
		IntPtr id_onMultiFingerManipulationEnd;

		static Delegate GetOnMultiFingerManipulationEndHandler ()
		{
			if (cb_onMultiFingerManipulationEnd == null)
				cb_onMultiFingerManipulationEnd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMultiFingerManipulationEnd);
			return cb_onMultiFingerManipulationEnd;
		}

		static void n_OnMultiFingerManipulationEnd (IntPtr jnienv, IntPtr native__this)
		{
			IMapGestureOnGestureListener __this = global::Java.Lang.Object.GetObject<IMapGestureOnGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMultiFingerManipulationEnd ();
		}

		/// <java-name>
		/// onMultiFingerManipulationEnd
		/// </java-name>
		public void OnMultiFingerManipulationEnd ()
		{
			if (id_onMultiFingerManipulationEnd == IntPtr.Zero)
				id_onMultiFingerManipulationEnd = JNIEnv.GetMethodID (class_ref, "onMultiFingerManipulationEnd", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onMultiFingerManipulationEnd);
		}

		static Delegate cb_onMultiFingerManipulationStart;
		IntPtr id_onMultiFingerManipulationStart;

		static Delegate GetOnMultiFingerManipulationStartHandler ()
		{
			if (cb_onMultiFingerManipulationStart == null)
				cb_onMultiFingerManipulationStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMultiFingerManipulationStart);
			return cb_onMultiFingerManipulationStart;
		}

		static void n_OnMultiFingerManipulationStart (IntPtr jnienv, IntPtr native__this)
		{
			IMapGestureOnGestureListener __this = global::Java.Lang.Object.GetObject<IMapGestureOnGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMultiFingerManipulationStart ();
		}

		/// <java-name>
		/// onMultiFingerManipulationStart
		/// </java-name>
		public void OnMultiFingerManipulationStart ()
		{
			if (id_onMultiFingerManipulationStart == IntPtr.Zero)
				id_onMultiFingerManipulationStart = JNIEnv.GetMethodID (class_ref, "onMultiFingerManipulationStart", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onMultiFingerManipulationStart);
		}

		/// <summary>
		/// onPanEnd and onPanStart follow the same void, no-argument pattern.
		/// </summary>
		static Delegate cb_onPanEnd;
		IntPtr id_onPanEnd;

		static Delegate GetOnPanEndHandler ()
		{
			if (cb_onPanEnd == null)
				cb_onPanEnd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPanEnd);
			return cb_onPanEnd;
		}

		static void n_OnPanEnd (IntPtr jnienv, IntPtr native__this)
		{
			IMapGestureOnGestureListener __this = global::Java.Lang.Object.GetObject<IMapGestureOnGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPanEnd ();
		}

		/// <java-name>
		/// onPanEnd
		/// </java-name>
		public void OnPanEnd ()
		{
			if (id_onPanEnd == IntPtr.Zero)
				id_onPanEnd = JNIEnv.GetMethodID (class_ref, "onPanEnd", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPanEnd);
		}

		static Delegate cb_onPanStart;
		IntPtr id_onPanStart;

		static Delegate GetOnPanStartHandler ()
		{
			if (cb_onPanStart == null)
				cb_onPanStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPanStart);
			return cb_onPanStart;
		}

		static void n_OnPanStart (IntPtr jnienv, IntPtr native__this)
		{
			IMapGestureOnGestureListener __this = global::Java.Lang.Object.GetObject<IMapGestureOnGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPanStart ();
		}

		/// <java-name>
		/// onPanStart
		/// </java-name>
		public void OnPanStart ()
		{
			if (id_onPanStart == IntPtr.Zero)
				id_onPanStart = JNIEnv.GetMethodID (class_ref, "onPanStart", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPanStart);
		}

		/// <summary>
		/// onPinchLocked is void with no arguments, like the pan callbacks.
		/// </summary>
		static Delegate cb_onPinchLocked;
		IntPtr id_onPinchLocked;

		static Delegate GetOnPinchLockedHandler ()
		{
			if (cb_onPinchLocked == null)
				cb_onPinchLocked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPinchLocked);
			return cb_onPinchLocked;
		}

		static void n_OnPinchLocked (IntPtr jnienv, IntPtr native__this)
		{
			IMapGestureOnGestureListener __this = global::Java.Lang.Object.GetObject<IMapGestureOnGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPinchLocked ();
		}

		/// <java-name>
		/// onPinchLocked
		/// </java-name>
		public void OnPinchLocked ()
		{
			if (id_onPinchLocked == IntPtr.Zero)
				id_onPinchLocked = JNIEnv.GetMethodID (class_ref, "onPinchLocked", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPinchLocked);
		}

		/// <summary>
		/// onPinchZoomEvent is the only callback here with two parameters, a float and a PointF.
		/// </summary>
		static Delegate cb_onPinchZoomEvent_FLandroid_graphics_PointF_;
		IntPtr id_onPinchZoomEvent_FLandroid_graphics_PointF_;

		/// <summary>
		/// The float appears as a plain float in the delegate type because JNI passes primitives by
		/// value; only the PointF arrives as a handle.
		/// </summary>
		static Delegate GetOnPinchZoomEvent_FLandroid_graphics_PointF_Handler ()
		{
			if (cb_onPinchZoomEvent_FLandroid_graphics_PointF_ == null)
				cb_onPinchZoomEvent_FLandroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr, bool>) n_OnPinchZoomEvent_FLandroid_graphics_PointF_);
			return cb_onPinchZoomEvent_FLandroid_graphics_PointF_;
		}

		/// <summary>
		/// p0 is used as received, p1 is wrapped from its handle without taking ownership, and the
		/// listener's result is returned to Java.
		/// </summary>
		static bool n_OnPinchZoomEvent_FLandroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, float p0, IntPtr native_p1)
		{
			IMapGestureOnGestureListener __this = global::Java.Lang.Object.GetObject<IMapGestureOnGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnPinchZoomEvent (p0, p1);
			return __ret;
		}

		/// <java-name>
		/// onPinchZoomEvent
		/// </java-name>
		public unsafe bool OnPinchZoomEvent (float p0, global::Android.Graphics.PointF p1)
		{
			// (FLandroid/graphics/PointF;)Z reads as F for the float, then the PointF class, then
			// Z for the boolean result.
			if (id_onPinchZoomEvent_FLandroid_graphics_PointF_ == IntPtr.Zero)
				id_onPinchZoomEvent_FLandroid_graphics_PointF_ = JNIEnv.GetMethodID (class_ref, "onPinchZoomEvent", "(FLandroid/graphics/PointF;)Z");
			// Index 0 holds the float and index 1 the PointF, in the signature's order; swapping
			// them would pass values of the wrong JNI types.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_onPinchZoomEvent_FLandroid_graphics_PointF_, __args);
			return __ret;
		}

		/// <summary>
		/// onRotateEvent and onTiltEvent each take a single float and return bool, so no handle
		/// conversion is needed in either direction.
		/// </summary>
		static Delegate cb_onRotateEvent_F;
		IntPtr id_onRotateEvent_F;

		static Delegate GetOnRotateEvent_FHandler ()
		{
			if (cb_onRotateEvent_F == null)
				cb_onRotateEvent_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, bool>) n_OnRotateEvent_F);
			return cb_onRotateEvent_F;
		}

		static bool n_OnRotateEvent_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			IMapGestureOnGestureListener __this = global::Java.Lang.Object.GetObject<IMapGestureOnGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the listener's result directly, without a temporary.
			return __this.OnRotateEvent (p0);
		}

		/// <java-name>
		/// onRotateEvent
		/// </java-name>
		public unsafe bool OnRotateEvent (float p0)
		{
			// (F)Z: one float parameter, boolean result.
			if (id_onRotateEvent_F == IntPtr.Zero)
				id_onRotateEvent_F = JNIEnv.GetMethodID (class_ref, "onRotateEvent", "(F)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_onRotateEvent_F, __args);
		}

		/// <summary>
		/// onRotateLocked is void with no arguments.
		/// </summary>
		static Delegate cb_onRotateLocked;
		IntPtr id_onRotateLocked;

		static Delegate GetOnRotateLockedHandler ()
		{
			if (cb_onRotateLocked == null)
				cb_onRotateLocked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRotateLocked);
			return cb_onRotateLocked;
		}

		static void n_OnRotateLocked (IntPtr jnienv, IntPtr native__this)
		{
			IMapGestureOnGestureListener __this = global::Java.Lang.Object.GetObject<IMapGestureOnGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRotateLocked ();
		}

		/// <java-name>
		/// onRotateLocked
		/// </java-name>
		public void OnRotateLocked ()
		{
			if (id_onRotateLocked == IntPtr.Zero)
				id_onRotateLocked = JNIEnv.GetMethodID (class_ref, "onRotateLocked", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onRotateLocked);
		}

		/// <summary>
		/// onTapEvent and onTwoFingerTapEvent repeat the PointF-to-bool pattern of
		/// onDoubleTapEvent, each with its own cached delegate and method ID.
		/// </summary>
		static Delegate cb_onTapEvent_Landroid_graphics_PointF_;
		IntPtr id_onTapEvent_Landroid_graphics_PointF_;

		static Delegate GetOnTapEvent_Landroid_graphics_PointF_Handler ()
		{
			if (cb_onTapEvent_Landroid_graphics_PointF_ == null)
				cb_onTapEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnTapEvent_Landroid_graphics_PointF_);
			return cb_onTapEvent_Landroid_graphics_PointF_;
		}

		static bool n_OnTapEvent_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMapGestureOnGestureListener __this = global::Java.Lang.Object.GetObject<IMapGestureOnGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnTapEvent (p0);
			return __ret;
		}

		/// <java-name>
		/// onTapEvent
		/// </java-name>
		public unsafe bool OnTapEvent (global::Android.Graphics.PointF p0)
		{
			if (id_onTapEvent_Landroid_graphics_PointF_ == IntPtr.Zero)
				id_onTapEvent_Landroid_graphics_PointF_ = JNIEnv.GetMethodID (class_ref, "onTapEvent", "(Landroid/graphics/PointF;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_onTapEvent_Landroid_graphics_PointF_, __args);
			return __ret;
		}

		/// <summary>
		/// Tilt counterpart of the rotate members.
		/// </summary>
		static Delegate cb_onTiltEvent_F;
		IntPtr id_onTiltEvent_F;

		static Delegate GetOnTiltEvent_FHandler ()
		{
			if (cb_onTiltEvent_F == null)
				cb_onTiltEvent_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, bool>) n_OnTiltEvent_F);
			return cb_onTiltEvent_F;
		}

		static bool n_OnTiltEvent_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			IMapGestureOnGestureListener __this = global::Java.Lang.Object.GetObject<IMapGestureOnGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnTiltEvent (p0);
		}

		/// <java-name>
		/// onTiltEvent
		/// </java-name>
		public unsafe bool OnTiltEvent (float p0)
		{
			// Same (F)Z signature as onRotateEvent, but looked up under its own name.
			if (id_onTiltEvent_F == IntPtr.Zero)
				id_onTiltEvent_F = JNIEnv.GetMethodID (class_ref, "onTiltEvent", "(F)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_onTiltEvent_F, __args);
		}

		static Delegate cb_onTwoFingerTapEvent_Landroid_graphics_PointF_;
		IntPtr id_onTwoFingerTapEvent_Landroid_graphics_PointF_;

		static Delegate GetOnTwoFingerTapEvent_Landroid_graphics_PointF_Handler ()
		{
			if (cb_onTwoFingerTapEvent_Landroid_graphics_PointF_ == null)
				cb_onTwoFingerTapEvent_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnTwoFingerTapEvent_Landroid_graphics_PointF_);
			return cb_onTwoFingerTapEvent_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Forwards a Java two-finger tap to the managed listener; the point handle stays owned by
		/// the caller.
		/// </summary>
		static bool n_OnTwoFingerTapEvent_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMapGestureOnGestureListener __this = global::Java.Lang.Object.GetObject<IMapGestureOnGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnTwoFingerTapEvent (p0);
			return __ret;
		}

		/// <java-name>
		/// onTwoFingerTapEvent
		/// </java-name>
		public unsafe bool OnTwoFingerTapEvent (global::Android.Graphics.PointF p0)
		{
			if (id_onTwoFingerTapEvent_Landroid_graphics_PointF_ == IntPtr.Zero)
				id_onTwoFingerTapEvent_Landroid_graphics_PointF_ = JNIEnv.GetMethodID (class_ref, "onTwoFingerTapEvent", "(Landroid/graphics/PointF;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_onTwoFingerTapEvent_Landroid_graphics_PointF_, __args);
			return __ret;
		}

	}

	/// <summary>
	/// Carries a double-tap point plus a Handled flag; Handled starts at the constructor value and
	/// is the only member that can change afterwards, while P0 stays fixed.
	/// </summary>
	public class DoubleTapEventEventArgs : global::System.EventArgs
	{

		public DoubleTapEventEventArgs (bool handled, global::Android.Graphics.PointF p0)
		{
			this.handled = handled;
			this.p0 = p0;
		}

		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		global::Android.Graphics.PointF p0;
		public global::Android.Graphics.PointF P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Holds the selected view objects as the IList passed in; P0 returns that same list reference,
	/// so changes made through it reach the caller's list.
	/// </summary>
	public class MapObjectsSelectedEventArgs : global::System.EventArgs
	{

		public MapObjectsSelectedEventArgs (bool handled, global::System.Collections.Generic.IList<global::Com.Here.Android.Mpa.Common.ViewObject> p0)
		{
			this.handled = handled;
			this.p0 = p0;
		}

		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		global::System.Collections.Generic.IList<global::Com.Here.Android.Mpa.Common.ViewObject> p0;
		public global::System.Collections.Generic.IList<global::Com.Here.Android.Mpa.Common.ViewObject> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the pinch's float and PointF in the order the callback receives them, with the same
	/// writable Handled flag.
	/// </summary>
	public class PinchZoomEventEventArgs : global::System.EventArgs
	{

		public PinchZoomEventEventArgs (bool handled, float p0, global::Android.Graphics.PointF p1)
		{
			this.handled = handled;
			this.p0 = p0;
			this.p1 = p1;
		}

		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		float p0;
		public float P0 {
			get { return p0; }
		}

		global::Android.Graphics.PointF p1;
		public global::Android.Graphics.PointF P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Rotate counterpart, holding only the float and Handled.
	/// </summary>
	public class RotateEventEventArgs : global::System.EventArgs
	{

		public RotateEventEventArgs (bool handled, float p0)
		{
			this.handled = handled;
			this.p0 = p0;
		}

		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		float p0;
		public float P0 {
			get { return p0; }
		}
	}
}
#pragma warning restore 1591
