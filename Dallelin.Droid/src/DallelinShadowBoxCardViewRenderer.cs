/*
 * Draws ShadowBoxView as an AndroidX CardView with an elevation shadow and rounded corners. The
 * renderer view is made transparent, and the card fill comes from IsGray: the past-reservation
 * color or white. OnElementPropertyChanged handles IsGray itself and keeps BackgroundColor changes
 * away from the base renderer, so the Forms background color does not replace the card fill.
 */
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using AndroidX.CardView.Widget;
using AppRater;
using Java.Util;
using Plugin.CurrentActivity;
using Vernacular;

using Xamarin.Auth;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using Color = Android.Graphics.Color;
using View = Android.Views.View;

[assembly: ExportRenderer(
    typeof(Dallelin.ShadowBoxView),
    typeof(Dallelin.Droid.DallelinShadowBoxCardViewRenderer))]
namespace Dallelin.Droid
{
	public class DallelinShadowBoxCardViewRenderer : ViewRenderer<ShadowBoxView, CardView>
	{
        public DallelinShadowBoxCardViewRenderer(Context cnt)	: base(cnt)
		{
		}

        protected override void OnElementChanged(ElementChangedEventArgs<ShadowBoxView> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                SetBackgroundColor(Color.Transparent);

                var cardview = new CardView(Context);
                // Elevation 10 and radius 3 are given in dp and converted to pixels for the
                // screen.
                cardview.CardElevation = Context.ToPixels(10);
                // Compat padding reserves room inside the card for the shadow.
                // PreventCornerOverlap false adds no extra padding to keep content off the rounded
                // corners.
                cardview.UseCompatPadding = true;
                cardview.PreventCornerOverlap = false;
                cardview.Radius = Context.ToPixels(3);

                SetNativeControl(cardview);
                SetColor();

            }
        }

        void SetColor()
        {
            // IsGray true gives PastReservationBackgroundColor, and false gives WhiteColor.
            if (Element.IsGray)
                Control.SetCardBackgroundColor(StyleGuide.PastReservationBackgroundColor.ToAndroid());
            else
                Control.SetCardBackgroundColor(StyleGuide.WhiteColor.ToAndroid());
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // IsGray returns early, so the base renderer never sees this change.
            if (e.PropertyName == "IsGray")
            {
                SetColor();
                return;
            }
            // Every property except BackgroundColor reaches the base renderer; BackgroundColor is
            // dropped here.
            if (e.PropertyName != BoxView.BackgroundColorProperty.PropertyName)
                base.OnElementPropertyChanged(sender, e);           //else its the background color .

        }

    }
}
