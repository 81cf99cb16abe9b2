/*
 * Switches a WayPointControl's Android background between a full error border and a half primary
 * border, depending on its HasError flag. It applies the choice when an element is attached and
 * again whenever HasError changes.
 */
using System.ComponentModel;
using Android.Content;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls.Platform;

namespace Dallelin.Droid
{
	public class WayPointControlRenderer : VisualElementRenderer<StackLayout>
	{
		public WayPointControlRenderer(Context cnt) : base(cnt) { }
		protected override void OnElementChanged(ElementChangedEventArgs<StackLayout> e)
		{
			base.OnElementChanged(e);
			if (e.NewElement != null)
			{
				SetBg();
			}
		}
		private void SetBg()
        {
			// Precondition: the element must be a WayPointControl, because for any other
			// StackLayout the as-cast yields null.
			SetBackgroundResource((Element as WayPointControl).HasError ? Resource.Drawable.rectanglebackground_fullborder_error : Resource.Drawable.rectanglebackground_halfborder_primary);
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
