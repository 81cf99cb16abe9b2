/*
 * Replaces the native view of a Forms Button with the Facebook SDK's LoginButton, so the look and
 * the login handling come from the SDK rather than from the Forms Button.
 */
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Facebook.Login.Widget;

namespace Dallelin.Droid
{
    public class FBButtonRenderer : ButtonRenderer
    {

        public FBButtonRenderer(Context cnt) : base(cnt)
        {
        }


        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Button> e) 
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                var button = new LoginButton(Context);
                // A fresh LoginButton is created for each attached element.
                SetNativeControl(button);
            }
        }
    }
}
