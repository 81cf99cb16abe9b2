/*
 * Renders WayPointControl, a StackLayout, with the stock renderer and swaps only the renderer's
 * border. HasError true gives textborder_error, and false gives textborder. SetBg runs when an
 * element is attached and again on every HasError change.
 */
using System.ComponentModel;
using Android.Content;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Dallelin;

[assembly: ExportRenderer(typeof(WayPointControl),typeof(Dallelin.Droid.WayPointControlRenderer))]
namespace Dallelin.Droid
{
	public class WayPointControlRenderer : VisualElementRenderer<StackLayout>
	{
		public WayPointControlRenderer(Android.Content.Context cnt)
						: base(cnt)
		{

		}

		protected override void OnElementChanged(ElementChangedEventArgs<StackLayout> e)
		{
			base.OnElementChanged(e);

			if (e.NewElement != null)		//this is our control
			{
				SetBg();
			}
		}
		void SetBg()
		{
			// The as-cast relies on this renderer being registered in this file for
			// WayPointControl.
			if ((Element as WayPointControl).HasError)
			{
				this.SetBackgroundResource(Resource.Drawable.textborder_error);
				return;
			}
			this.SetBackgroundResource(Resource.Drawable.textborder);
		}


		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			if (e.PropertyName == "HasError")
			{
				SetBg();
			}

		}



	}
}
