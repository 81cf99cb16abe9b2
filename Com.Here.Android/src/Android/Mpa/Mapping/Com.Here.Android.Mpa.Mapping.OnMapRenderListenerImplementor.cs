/*
 * PostDrawEventArgs carries the two values of a post-draw callback, and
 * IOnMapRenderListenerImplementor is a Java-visible listener that turns each of the five render
 * callbacks into a call on an optional EventHandler field. Each handler receives the sender stored
 * at construction, and __IsEmpty reports when no handler remains attached.
 */
using System;
using Android.Runtime;

namespace Com.Here.Android.Mpa.Mapping
{
	public class PostDrawEventArgs : global::System.EventArgs
	{
		public PostDrawEventArgs (bool p0, long p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		bool p0;
		public bool P0 {
			get { return p0; }
		}

		long p1;
		public long P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/here/android/mpa/mapping/OnMapRenderListenerImplementor")]
	internal sealed class IOnMapRenderListenerImplementor : global::Java.Lang.Object, global::Com.Here.Android.Mpa.Mapping.IOnMapRenderListener
	{

		/// <summary>
		/// Passed as the sender to every handler, so subscribers see this object instead of the
		/// implementor.
		/// </summary>
		object sender;

		public IOnMapRenderListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/here/android/mpa/mapping/OnMapRenderListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// The Java instance is created in two steps, with the base constructor starting it
			// with the no-argument signature and this call completing it once the managed peer is
			// attached to Handle.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler OnGraphicsDetachedHandler;
#pragma warning restore 0649

		public void OnGraphicsDetached ()
		{
			// Copying the field into a local before the null test means a handler removed between
			// the test and the call cannot cause a null invocation; the other callbacks follow the
			// same pattern.
			var __h = OnGraphicsDetachedHandler;
			if (__h != null)
				__h (this.sender, new EventArgs ());
		}

#pragma warning disable 0649
		public EventHandler<PostDrawEventArgs> OnPostDrawHandler;
#pragma warning restore 0649

		public void OnPostDraw (bool p0, long p1)
		{
			var __h = OnPostDrawHandler;
			if (__h != null)
				__h (this.sender, new PostDrawEventArgs (p0, p1));
		}

#pragma warning disable 0649
		public EventHandler OnPreDrawHandler;
#pragma warning restore 0649

		public void OnPreDraw ()
		{
			var __h = OnPreDrawHandler;
			if (__h != null)
				__h (this.sender, new EventArgs ());
		}

#pragma warning disable 0649
		public EventHandler OnRenderBufferCreatedHandler;
#pragma warning restore 0649

		public void OnRenderBufferCreated ()
		{
			var __h = OnRenderBufferCreatedHandler;
			if (__h != null)
				__h (this.sender, new EventArgs ());
		}

#pragma warning disable 0649
		public EventHandler<SizeChangedEventArgs> OnSizeChangedHandler;
#pragma warning restore 0649

		public void OnSizeChanged (int p0, int p1)
		{
			var __h = OnSizeChangedHandler;
			if (__h != null)
				__h (this.sender, new SizeChangedEventArgs (p0, p1));
		}

		/// <summary>
		/// True only when all five handler fields are null, i.e. no event has a subscriber left.
		/// </summary>
		internal static bool __IsEmpty (IOnMapRenderListenerImplementor value)
		{
			return value.OnGraphicsDetachedHandler == null && value.OnPostDrawHandler == null && value.OnPreDrawHandler == null && value.OnRenderBufferCreatedHandler == null && value.OnSizeChangedHandler == null;
		}
	}

}
