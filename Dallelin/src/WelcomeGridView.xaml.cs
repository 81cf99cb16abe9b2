/*
 * Content page that places its bindable WelcomeContent view into a grid cell whenever the value is
 * set, and forwards the main and dot images to named image controls.
 */
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace Dallelin
{
	public partial class WelcomeGridView : ContentPage
	{
		public static readonly BindableProperty WelcomeContentProperty= BindableProperty.Create ("WelcomeContent", typeof(View), typeof(WelcomeGridView), null, BindingMode.OneWay, null, WelcomeContentChanged);

		public WelcomeGridView ()
		{
			InitializeComponent ();
			// Appends a row that takes a proportional share of the remaining height.
			grid.RowDefinitions.Add (new RowDefinition (){ Height = new GridLength (1, GridUnitType.Star) });
		}

		public ImageSource MainImage{ get { return MainImageOnForm.Source; } set { MainImageOnForm.Source = value; } }

		public ImageSource DotImage{ get { return DotImageOnForm.Source; } set { DotImageOnForm.Source = value; } }


		public static void WelcomeContentChanged(BindableObject bindable, object oldvalue, object newValue){
			var card = (WelcomeGridView)bindable;
			// A null value adds nothing and the previous view is not removed, so each non-null
			// value is added at column 1, row 1.
			if (newValue != null) {
				card.grid.Children.Add (newValue as View, 1, 1);
			}
		}


	    public View WelcomeContent
	    {
			get { return (View)GetValue (WelcomeContentProperty); }
			set { SetValue (WelcomeContentProperty, value);  }
	    }

	}
}
