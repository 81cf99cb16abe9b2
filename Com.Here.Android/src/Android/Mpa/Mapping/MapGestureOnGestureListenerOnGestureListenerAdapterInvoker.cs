/*
 * Gives a concrete managed type for existing Java instances of the registered adapter class,
 * passing the raw handle and ownership rule unchanged to the base constructor.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Here.Android.Mpa.Mapping {
	[global::Android.Runtime.Register ("com/here/android/mpa/mapping/MapGesture$OnGestureListener$OnGestureListenerAdapter", DoNotGenerateAcw=true)]
	internal class MapGestureOnGestureListenerOnGestureListenerAdapterInvoker : global::Com.Here.Android.Mpa.Mapping.MapGestureOnGestureListenerOnGestureListenerAdapter {

		public MapGestureOnGestureListenerOnGestureListenerAdapterInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Reports this concrete type to the runtime's handle machinery in place of the base
		/// adapter type.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (MapGestureOnGestureListenerOnGestureListenerAdapterInvoker); }
		}
	}
}
