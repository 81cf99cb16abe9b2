/*
 * Declares the managed side of the Java drag listener interface, with start, drag and end
 * callbacks. The type-level Register names the invoker used to wrap Java implementations. Each
 * method's Register names the invoker's handler getter, through which Java calls reach a managed
 * implementation.
 */
namespace Com.Here.Android.Mpa.Mapping {
	public partial class MapMarker {

		[global::Android.Runtime.Register ("com/here/android/mpa/mapping/MapMarker$OnDragListener", "", "Com.Here.Android.Mpa.Mapping.MapMarker/IOnDragListenerInvoker")]
		public interface IOnDragListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
			/// <summary>
			/// Each callback takes the marker as its only argument and has a void Java signature.
			/// </summary>
			[global::Android.Runtime.Register ("onMarkerDrag", "(Lcom/here/android/mpa/mapping/MapMarker;)V", "GetOnMarkerDrag_Lcom_here_android_mpa_mapping_MapMarker_Handler:Com.Here.Android.Mpa.Mapping.MapMarker/IOnDragListenerInvoker, HereLibDroid")]
			void OnMarkerDrag (global::Com.Here.Android.Mpa.Mapping.MapMarker p0);
		
			[global::Android.Runtime.Register ("onMarkerDragEnd", "(Lcom/here/android/mpa/mapping/MapMarker;)V", "GetOnMarkerDragEnd_Lcom_here_android_mpa_mapping_MapMarker_Handler:Com.Here.Android.Mpa.Mapping.MapMarker/IOnDragListenerInvoker, HereLibDroid")]
			void OnMarkerDragEnd (global::Com.Here.Android.Mpa.Mapping.MapMarker p0);
		
			[global::Android.Runtime.Register ("onMarkerDragStart", "(Lcom/here/android/mpa/mapping/MapMarker;)V", "GetOnMarkerDragStart_Lcom_here_android_mpa_mapping_MapMarker_Handler:Com.Here.Android.Mpa.Mapping.MapMarker/IOnDragListenerInvoker, HereLibDroid")]
			void OnMarkerDragStart (global::Com.Here.Android.Mpa.Mapping.MapMarker p0);
		
		}
	}
}
