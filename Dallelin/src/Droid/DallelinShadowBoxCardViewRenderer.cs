/*
 * Renders a ShadowBoxView on Android as a CardView. When an element is attached, it makes the host
 * view transparent, builds a card with elevation, compat padding and rounded corners, and colors
 * the card from the element's IsGray flag. Later IsGray changes recolor the card. BackgroundColor
 * changes are dropped without reaching the base renderer.
 */
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.Widget;
using AndroidX.CardView.Widget;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Platform;

namespace Dallelin.Droid
{
	public class DallelinShadowBoxCardViewRenderer : ViewRenderer<ShadowBoxView, CardView>
	{
		public DallelinShadowBoxCardViewRenderer(Context cnt) : base(cnt) { }
		protected override void OnElementChanged(ElementChangedEventArgs<ShadowBoxView> e)
		{
			base.OnElementChanged(e);

			if (e.NewElement != null)
			{
				this.SetBackgroundColor(Color.Transparent);
				var cardView = new CardView(Context);
				// Elevation 10 and radius 3 are device-independent values, converted to pixels for
				// the current screen density.
				cardView.CardElevation = Microsoft.Maui.Platform.ContextExtensions.ToPixels(Context, 10);
				cardView.UseCompatPadding = true;
				cardView.PreventCornerOverlap = false;
				cardView.Radius = Microsoft.Maui.Platform.ContextExtensions.ToPixels(Context, 3);
				SetNativeControl(cardView);
				// SetColor must follow SetNativeControl, because it writes through Control.
				SetColor();
			}
		}
		private void SetColor()
        {
			if (Element.IsGray)
			{
				Control.SetCardBackgroundColor(StyleGuide.PastReservationBackgroundColor.ToAndroid());
			}
			else
			{
				Control.SetCardBackgroundColor(StyleGuide.WhiteColor.ToAndroid());
			}
		}
		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "IsGray")
			{
				SetColor();
			}
			else if (e.PropertyName == "BackgroundColor")
			{
				return;
			}
			else
			{
				base.OnElementPropertyChanged(sender, e);
			}
		}
	}
}
