/*
 * Builds a horizontal row with a label on the left and an image inside a right-aligned inner
 * stack. Subclasses must call Build first, because the label that Text, VernacularText and
 * CheckFont use is created there. Text is a bindable property copied straight into the label.
 * VernacularText is passed through Catalog.GetString before display. After each change CheckFont
 * lowers the font size for long text.
 */
using Xamarin.Forms;
using Vernacular;

namespace Dallelin
{
	/// <summary>
	/// Text on left, image on right
	/// </summary>
	public class TextAndRightImageView : StackLayout
	{
		protected DallelinLabel label;
		protected Image checkmarkImage;
		protected StackLayout rightLayout;

		protected void Build(string imageSource, bool bigPlaceForImage)
		{
			Orientation = StackOrientation.Horizontal;
			HeightRequest = StyleGuide.EntryFieldsHeight;
			// With bigPlaceForImage the row loses its right padding. The image column instead gets
			// a fixed width equal to the row height and 18 units of left padding.
			if (bigPlaceForImage) {
				Padding = new Thickness (StyleGuide.ControlLeftMargin, 0, 0, 0);
			} else {
				Padding = new Thickness (StyleGuide.ControlLeftMargin, 0, StyleGuide.ControlLeftMargin, 0);
			}

			label = new DallelinLabel();
			// The label starts with empty text so that CheckFont at the end of Build reads a
			// non-null string.
			label.Text = "";
			label.VerticalTextAlignment = TextAlignment.Center;
			label.HorizontalTextAlignment = TextAlignment.Start;
			label.HorizontalOptions = LayoutOptions.StartAndExpand;
			label.VerticalOptions = LayoutOptions.CenterAndExpand;
			label.TextColor = StyleGuide.DefaultFontColor;
			label.FontSize = 16;
			Children.Add (label);

			rightLayout = new StackLayout { Orientation = StackOrientation.Horizontal, 
				HorizontalOptions = LayoutOptions.End,  VerticalOptions = LayoutOptions.FillAndExpand, HeightRequest = StyleGuide.EntryFieldsHeight };

			if (bigPlaceForImage) {
				rightLayout.WidthRequest = StyleGuide.EntryFieldsHeight;
                rightLayout.Padding = new Thickness(18, 0, 0, 0);
			}

			checkmarkImage = new Image();
			checkmarkImage.Source = imageSource;
			checkmarkImage.HorizontalOptions = LayoutOptions.Start;
			checkmarkImage.VerticalOptions = LayoutOptions.CenterAndExpand;
			rightLayout.Children.Add (checkmarkImage);

			Children.Add (rightLayout);

			CheckFont();
		}
			
		public string VernacularText {
			get {
				return label.Text;
			}
			set {
				// The getter returns the translated text shown in the label, not the value that
				// was assigned.
				if (value != label.Text) {
					label.Text = Catalog.GetString(value);
					CheckFont ();
					OnPropertyChanged ("VernacularText");
				}
			}
		}

		public string Text
		{
			get { return (string)GetValue(TextProperty); }
			set { SetValue(TextProperty, value); }
		}

		public static readonly BindableProperty TextProperty =
			BindableProperty.Create(propertyName: "Text", returnType: typeof(string), declaringType: typeof(TextAndRightImageView),
				defaultValue: "", defaultBindingMode: BindingMode.OneWay, propertyChanged: TextPropertyChanged);

		public static void TextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var control = bindable as TextAndRightImageView;
			// Null becomes an empty string, so CheckFont can read Length safely.
			control.label.Text = (string)newValue ?? "";
			control.CheckFont ();
		}

		private void CheckFont()
		{
			// The size is only ever lowered here. Shorter text set later keeps size 14, because
			// nothing restores 16.
			if (label.Text.Length > 35) {
				label.FontSize = 14;
			}
		}
	}
}
