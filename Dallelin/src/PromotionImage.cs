/*
 * Draws a small rounded badge that marks an offer as a surroundings offer or as a promoted one.
 * Build creates a new label and replaces Content with it. Build runs from the constructor and
 * again each time either bindable flag changes, so the badge follows the current pair of flags.
 */
using System;
using Vernacular;
using Xamarin.Forms;

namespace Dallelin
{
	public class PromotionImage : Frame
	{
		public PromotionImage()
		{
			Padding = new Thickness(7, 0);
			HasShadow = false;
			CornerRadius = 4;
			HeightRequest = 22;

			Build();
		}

		void Build()
		{
			var label = new DallelinLabel
			{
				FontSize = 11,
				TextColor = StyleGuide.WhiteColor,
				IsBold = true,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalOptions = LayoutOptions.Center,
				LineBreakMode = LineBreakMode.NoWrap
			};

			// IsSurround takes precedence over IsPromoted: with both true, the badge is green and
			// reads the upper-cased "Surroundings offer" text.
			if (IsSurround)
			{
				IsVisible = true;
				Margin = new Thickness(0, 0, 0, 0);
				BackgroundColor = StyleGuide.DefaultGreenColor;
				label.Text = Catalog.GetString("Surroundings offer").ToUpper();
			}
			else if (IsPromoted)
			{
				IsVisible = true;
				// Only the promoted badge reserves 30 units of space on its right.
				Margin = new Thickness(0, 0, 30, 0);
				BackgroundColor = StyleGuide.YellowColor;
				label.Text = Catalog.GetString("Promoted").ToUpper();
			}
			else
			{
				// With both flags false the badge is hidden, and Margin and BackgroundColor keep
				// whatever an earlier call set.
				IsVisible = false;
			}

			Content = label;
		}

		/// <summary>
		/// Both flags default to false, so a new badge starts hidden until one of them is set.
		/// </summary>
		public static readonly BindableProperty IsSurroundProperty = BindableProperty.Create("IsSurround", typeof(bool), typeof(PromotionImage), false, BindingMode.TwoWay, null, IsSurroundChanged);

		public static void IsSurroundChanged(BindableObject bindable, object oldvalue, object newValue)
		{
			((PromotionImage)bindable).Build();
		}

		public bool IsSurround
		{
			get { return (bool)GetValue(IsSurroundProperty); }
			set { SetValue(IsSurroundProperty, value); }
		}

		public static readonly BindableProperty IsPromotedProperty = BindableProperty.Create("IsPromoted", typeof(bool), typeof(PromotionImage), false, BindingMode.TwoWay, null, IsPromotedChanged);

		public static void IsPromotedChanged(BindableObject bindable, object oldvalue, object newValue)
		{
			((PromotionImage)bindable).Build();
		}

		public bool IsPromoted
		{
			get { return (bool)GetValue(IsPromotedProperty); }
			set { SetValue(IsPromotedProperty, value); }
		}
	}
}
