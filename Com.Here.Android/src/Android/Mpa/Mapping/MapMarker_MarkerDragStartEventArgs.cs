/*
 * Event data for a drag-start callback. It holds the reported marker, which is set once in the
 * constructor and exposed as P0.
 */
namespace Com.Here.Android.Mpa.Mapping {
	public partial class MapMarker {
		public class MarkerDragStartEventArgs : global::System.EventArgs
		{

			public MarkerDragStartEventArgs (global::Com.Here.Android.Mpa.Mapping.MapMarker p0)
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
