/*
 * Event data for a drag-update callback: the marker from the callback, stored at construction and
 * read back through P0.
 */
namespace Com.Here.Android.Mpa.Mapping {
	public partial class MapMarker {
		public class MarkerDragEventArgs : global::System.EventArgs
		{

			public MarkerDragEventArgs (global::Com.Here.Android.Mpa.Mapping.MapMarker p0)
			{
				this.p0 = p0;
			}

			global::Com.Here.Android.Mpa.Mapping.MapMarker p0;

			public global::Com.Here.Android.Mpa.Mapping.MapMarker P0 {
				get { return p0; }
			}
		}
	}
}
