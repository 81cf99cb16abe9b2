/*
 * Bridges a Java-side gesture listener to .NET handlers: the constructor creates the matching Java
 * peer, and each callback arriving from that peer invokes the handler stored in the field of the
 * same name, passing along the stored sender. Callbacks that return bool build an args object with
 * true as its first argument, run the handler and return the args' Handled value, or return false
 * when no handler is set. Void callbacks raise plain EventArgs and report nothing back. __IsEmpty
 * tells whether any handler is set at all.
 */
namespace Com.Here.Android.Mpa.Mapping
{
	/// <summary>
	/// This Class is an implementor for the Com.Here.Android.Mpa.Mapping.MapGesture.OnGestureListener interface
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mono/com/here/android/mpa/mapping/MapGesture_OnGestureListenerImplementor")]
	internal sealed class IMapGestureOnGestureListenerImplementor : Java.Lang.Object, IMapGestureOnGestureListener {
		/// <summary>
		/// Set once in the constructor and passed as the first argument to every handler
		/// invocation.
		/// </summary>
		object sender;

		/// <summary>
		/// These are public delegate fields, not events, so plain assignment replaces any handlers
		/// already there, while += combines them.
		/// </summary>
		public System.EventHandler<DoubleTapEventEventArgs> OnDoubleTapEventHandler;
		public System.EventHandler<LongPressEventEventArgs> OnLongPressEventHandler;
		public System.EventHandler OnLongPressReleaseHandler;
		public System.EventHandler<MapObjectsSelectedEventArgs> OnMapObjectsSelectedHandler;
		public System.EventHandler OnMultiFingerManipulationEndHandler;
		public System.EventHandler OnMultiFingerManipulationStartHandler;
		public System.EventHandler OnPanEndHandler;
		public System.EventHandler OnPanStartHandler;
		public System.EventHandler OnPinchLockedHandler;
		public System.EventHandler<PinchZoomEventEventArgs> OnPinchZoomEventHandler;
		public System.EventHandler<RotateEventEventArgs> OnRotateEventHandler;
		public System.EventHandler OnRotateLockedHandler;
		public System.EventHandler<TapEventEventArgs> OnTapEventHandler;
		public System.EventHandler<TiltEventEventArgs> OnTiltEventHandler;
		public System.EventHandler<TwoFingerTapEventEventArgs> OnTwoFingerTapEventHandler;

		/// <summary>
		/// The Java object is created from the registered type name with the no-argument signature
		/// "()V", and TransferLocalRef gives this wrapper ownership of the returned local
		/// reference.
		/// </summary>
		public IMapGestureOnGestureListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/here/android/mpa/mapping/MapGesture_OnGestureListenerImplementor", "()V"),
				global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			// Runs only after the base constructor has bound the handle, and finishes creating the
			// Java peer with the same "()V" signature.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public bool OnDoubleTapEvent (global::Android.Graphics.PointF p0)
		{
			// Reading the field into a local first means the null check and the call see the same
			// delegate, even if the field is reassigned between them.
			var __h = OnDoubleTapEventHandler;
			if (__h == null)
				return false;
			// A handler that leaves the args untouched makes this return true, and one that sets
			// Handled to false makes it return false.
			var __e = new DoubleTapEventEventArgs (true, p0);
			__h (sender, __e);
			return __e.Handled;
		}

		public bool OnLongPressEvent (global::Android.Graphics.PointF p0)
		{
			var __h = OnLongPressEventHandler;
			if (__h == null)
				return false;
			var __e = new LongPressEventEventArgs (true, p0);
			__h (sender, __e);
			return __e.Handled;
		}

		/// <summary>
		/// Void callbacks send no result back to Java, whether or not a handler is set.
		/// </summary>
		public void OnLongPressRelease ()
		{
			var __h = OnLongPressReleaseHandler;
			if (__h != null)
				__h (sender, new System.EventArgs ());
		}

		/// <summary>
		/// The list from the Java side is handed to the handler as is, with no copy made here.
		/// </summary>
		public bool OnMapObjectsSelected (System.Collections.Generic.IList<global::Com.Here.Android.Mpa.Common.ViewObject> p0)
		{
			var __h = OnMapObjectsSelectedHandler;
			if (__h == null)
				return false;
			var __e = new MapObjectsSelectedEventArgs (true, p0);
			__h (sender, __e);
			return __e.Handled;
		}

		public void OnMultiFingerManipulationEnd ()
		{
			var __h = OnMultiFingerManipulationEndHandler;
			if (__h != null)
				__h (sender, new System.EventArgs ());
		}

		public void OnMultiFingerManipulationStart ()
		{
			var __h = OnMultiFingerManipulationStartHandler;
			if (__h != null)
				__h (sender, new System.EventArgs ());
		}

		public void OnPanEnd ()
		{
			var __h = OnPanEndHandler;
			if (__h != null)
				__h (sender, new System.EventArgs ());
		}

		public void OnPanStart ()
		{
			var __h = OnPanStartHandler;
			if (__h != null)
				__h (sender, new System.EventArgs ());
		}

		public void OnPinchLocked ()
		{
			var __h = OnPinchLockedHandler;
			if (__h != null)
				__h (sender, new System.EventArgs ());
		}

		public bool OnPinchZoomEvent (float p0, global::Android.Graphics.PointF p1)
		{
			var __h = OnPinchZoomEventHandler;
			if (__h == null)
				return false;
			// The float and the point are passed on in the same order in which they were received.
			var __e = new PinchZoomEventEventArgs (true, p0, p1);
			__h (sender, __e);
			return __e.Handled;
		}

		public bool OnRotateEvent (float p0)
		{
			var __h = OnRotateEventHandler;
			if (__h == null)
				return false;
			var __e = new RotateEventEventArgs (true, p0);
			__h (sender, __e);
			return __e.Handled;
		}

		public void OnRotateLocked ()
		{
			var __h = OnRotateLockedHandler;
			if (__h != null)
				__h (sender, new System.EventArgs ());
		}

		public bool OnTapEvent (global::Android.Graphics.PointF p0)
		{
			var __h = OnTapEventHandler;
			if (__h == null)
				return false;
			var __e = new TapEventEventArgs (true, p0);
			__h (sender, __e);
			return __e.Handled;
		}

		public bool OnTiltEvent (float p0)
		{
			var __h = OnTiltEventHandler;
			if (__h == null)
				return false;
			var __e = new TiltEventEventArgs (true, p0);
			__h (sender, __e);
			return __e.Handled;
		}

		public bool OnTwoFingerTapEvent (global::Android.Graphics.PointF p0)
		{
			var __h = OnTwoFingerTapEventHandler;
			if (__h == null)
				return false;
			var __e = new TwoFingerTapEventEventArgs (true, p0);
			__h (sender, __e);
			return __e.Handled;
		}

		/// <summary>
		/// Returns true only when all fifteen handler fields are null; value must not be null, or
		/// the first field read throws NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (IMapGestureOnGestureListenerImplementor value)
		{
			return value.OnDoubleTapEventHandler == null &&  value.OnLongPressEventHandler == null &&  value.OnLongPressReleaseHandler == null &&  value.OnMapObjectsSelectedHandler == null &&  value.OnMultiFingerManipulationEndHandler == null &&  value.OnMultiFingerManipulationStartHandler == null &&  value.OnPanEndHandler == null &&  value.OnPanStartHandler == null &&  value.OnPinchLockedHandler == null &&  value.OnPinchZoomEventHandler == null &&  value.OnRotateEventHandler == null &&  value.OnRotateLockedHandler == null &&  value.OnTapEventHandler == null &&  value.OnTiltEventHandler == null &&  value.OnTwoFingerTapEventHandler == null;
		}
	}
}
