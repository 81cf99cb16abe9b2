// Stand-in for the generated event implementors of the map SDK v4 listeners com.here.sdk.mapview.MapViewLifecycleListener
// and MapIdleListener, with their event-args types, that the v4 binding (001) uses and no file of 001 defines. They
// follow the generator's shape (see Animation/Com.Here.Sdk.Animation.IAnimationListenerImplementor.cs in 001).
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Mapview {

	public partial class AttachEventArgs : global::System.EventArgs {
		public AttachEventArgs (global::Com.Here.Sdk.Mapview.IMapViewBase p0)
		{
			P0 = p0;
		}

		public global::Com.Here.Sdk.Mapview.IMapViewBase P0 { get; }
	}

	public partial class DetachEventArgs : global::System.EventArgs {
		public DetachEventArgs (global::Com.Here.Sdk.Mapview.IMapViewBase p0)
		{
			P0 = p0;
		}

		public global::Com.Here.Sdk.Mapview.IMapViewBase P0 { get; }
	}

	[global::Android.Runtime.Register ("mono/com/here/sdk/mapview/MapViewLifecycleListenerImplementor")]
	internal sealed partial class IMapViewLifecycleListenerImplementor : global::Java.Lang.Object, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener {
		object sender;

		public global::System.EventHandler<AttachEventArgs> OnAttachHandler;
		public global::System.EventHandler OnDestroyHandler;
		public global::System.EventHandler<DetachEventArgs> OnDetachHandler;
		public global::System.EventHandler OnPauseHandler;
		public global::System.EventHandler OnResumeHandler;

		public IMapViewLifecycleListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/here/sdk/mapview/MapViewLifecycleListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnAttach (global::Com.Here.Sdk.Mapview.IMapViewBase p0)
		{
			OnAttachHandler?.Invoke (sender, new AttachEventArgs (p0));
		}

		public void OnDestroy ()
		{
			OnDestroyHandler?.Invoke (sender, EventArgs.Empty);
		}

		public void OnDetach (global::Com.Here.Sdk.Mapview.IMapViewBase p0)
		{
			OnDetachHandler?.Invoke (sender, new DetachEventArgs (p0));
		}

		public void OnPause ()
		{
			OnPauseHandler?.Invoke (sender, EventArgs.Empty);
		}

		public void OnResume ()
		{
			OnResumeHandler?.Invoke (sender, EventArgs.Empty);
		}

		internal static bool __IsEmpty (IMapViewLifecycleListenerImplementor value)
		{
			return value.OnAttachHandler == null && value.OnDestroyHandler == null && value.OnDetachHandler == null
				&& value.OnPauseHandler == null && value.OnResumeHandler == null;
		}
	}

	[global::Android.Runtime.Register ("mono/com/here/sdk/mapview/MapIdleListenerImplementor")]
	internal sealed partial class IMapIdleListenerImplementor : global::Java.Lang.Object, global::Com.Here.Sdk.Mapview.IMapIdleListener {
		object sender;

		public global::System.EventHandler OnMapBusyHandler;
		public global::System.EventHandler OnMapIdleHandler;

		public IMapIdleListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/here/sdk/mapview/MapIdleListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnMapBusy ()
		{
			OnMapBusyHandler?.Invoke (sender, EventArgs.Empty);
		}

		public void OnMapIdle ()
		{
			OnMapIdleHandler?.Invoke (sender, EventArgs.Empty);
		}

		internal static bool __IsEmpty (IMapIdleListenerImplementor value)
		{
			return value.OnMapBusyHandler == null && value.OnMapIdleHandler == null;
		}
	}
}
