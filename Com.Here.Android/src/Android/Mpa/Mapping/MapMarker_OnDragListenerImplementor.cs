/*
 * Turns the Java drag listener callbacks into .NET events. The constructor creates a Java object
 * of a registered listener class bound to this instance. Each callback Java makes on that object
 * arrives in a method that raises the matching EventHandler, passing the stored sender and a new
 * event-args object that holds the marker.
 */
namespace Com.Here.Android.Mpa.Mapping {
	public partial class MapMarker {
		[global::Android.Runtime.Register ("mono/com/here/android/mpa/mapping/MapMarker_OnDragListenerImplementor")]
		internal sealed class IOnDragListenerImplementor : global::Java.Lang.Object, global::Com.Here.Android.Mpa.Mapping.MapMarker.IOnDragListener {

			/// <summary>
			/// Passed unchanged as the sender of every raised event.
			/// </summary>
			object sender;

			public IOnDragListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/here/android/mpa/mapping/MapMarker_OnDragListenerImplementor", "()V"),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
			{
				// The base call has only allocated the Java object. FinishCreateInstance runs its
				// no-argument constructor now that the managed instance is attached.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public global::System.EventHandler<global::Com.Here.Android.Mpa.Mapping.MapMarker.MarkerDragEventArgs> OnMarkerDragHandler;
			public void OnMarkerDrag (global::Com.Here.Android.Mpa.Mapping.MapMarker p0)
			{
				// Copying the field into __h first means that a handler removed between the null
				// check and the call cannot cause a NullReferenceException. With no handler
				// attached, the callback is ignored.
				var __h = OnMarkerDragHandler;
				if (__h != null)
					__h (sender, new global::Com.Here.Android.Mpa.Mapping.MapMarker.MarkerDragEventArgs (p0));
			}

			public global::System.EventHandler<global::Com.Here.Android.Mpa.Mapping.MapMarker.MarkerDragEndEventArgs> OnMarkerDragEndHandler;
			public void OnMarkerDragEnd (global::Com.Here.Android.Mpa.Mapping.MapMarker p0)
			{
				// Same copy-then-check pattern as OnMarkerDrag, raising the drag-end event.
				var __h = OnMarkerDragEndHandler;
				if (__h != null)
					__h (sender, new global::Com.Here.Android.Mpa.Mapping.MapMarker.MarkerDragEndEventArgs (p0));
			}

			public global::System.EventHandler<global::Com.Here.Android.Mpa.Mapping.MapMarker.MarkerDragStartEventArgs> OnMarkerDragStartHandler;
			public void OnMarkerDragStart (global::Com.Here.Android.Mpa.Mapping.MapMarker p0)
			{
				// Same pattern again for the drag-start event.
				var __h = OnMarkerDragStartHandler;
				if (__h != null)
					__h (sender, new global::Com.Here.Android.Mpa.Mapping.MapMarker.MarkerDragStartEventArgs (p0));
			}

			internal static bool __IsEmpty (global::Com.Here.Android.Mpa.Mapping.MapMarker.IOnDragListenerImplementor value)
			{
				// True only when none of the three handlers is attached.
				return value.OnMarkerDragHandler == null && value.OnMarkerDragEndHandler == null && value.OnMarkerDragStartHandler == null;
			}
		}
	}
}
