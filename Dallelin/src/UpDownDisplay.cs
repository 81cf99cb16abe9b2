using System;
using Xamarin.Forms;

namespace Dallelin
{
	/// <summary>
	/// A caption with a number between a minus and a plus button. The buttons step Value by one;
	/// minus stops at MinValue, while plus always steps, and a value past MaxValue is raised with
	/// ValueChanged before it is moved back, so the page can tell that the limit is reached.
	/// </summary>
	public class UpDownDisplay : ContentView
	{
		readonly DallelinLabel label, valueLabel;
		readonly DallelinButton minusButton, plusButton;

		/// <summary>
		/// Raised on every change of Value, from the buttons or from a binding.
		/// </summary>
		public event EventHandler ValueChanged;

		public UpDownDisplay()
		{
			BackgroundColor = StyleGuide.WhiteColor;
			HeightRequest = StyleGuide.EntryFieldsHeight;
			Padding = new Thickness(StyleGuide.ControlLeftMargin, 0, StyleGuide.ControlLeftMargin, 0);

			label = new DallelinLabel { FontSize = 16, VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.StartAndExpand, VerticalOptions = LayoutOptions.Center };
			valueLabel = new DallelinLabel { FontSize = 16, IsBold = true, WidthRequest = 30, HorizontalTextAlignment = TextAlignment.Center, VerticalOptions = LayoutOptions.Center };
			minusButton = new DallelinButton { Text = "−", FontSize = 20, WidthRequest = 44, VerticalOptions = LayoutOptions.Center };
			plusButton = new DallelinButton { Text = "+", FontSize = 20, WidthRequest = 44, VerticalOptions = LayoutOptions.Center };

			minusButton.Clicked += (sender, e) => { if (Value > MinValue) Value--; };
			plusButton.Clicked += (sender, e) => Value++;

			Content = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				Children = { label, minusButton, valueLabel, plusButton }
			};
			Refresh();
		}

		public string VernacularText
		{
			get { return label.Text; }
			set { label.Text = Catalog.GetString(value); }
		}

		public static readonly BindableProperty ValueProperty = BindableProperty.Create(
			nameof(Value), typeof(int), typeof(UpDownDisplay), 0, BindingMode.TwoWay, propertyChanged: ValuePropertyChanged);

		public int Value
		{
			get { return (int)GetValue(ValueProperty); }
			set { SetValue(ValueProperty, value); }
		}

		public static readonly BindableProperty MinValueProperty = BindableProperty.Create(
			nameof(MinValue), typeof(int), typeof(UpDownDisplay), 0, propertyChanged: LimitPropertyChanged);

		public int MinValue
		{
			get { return (int)GetValue(MinValueProperty); }
			set { SetValue(MinValueProperty, value); }
		}

		public static readonly BindableProperty MaxValueProperty = BindableProperty.Create(
			nameof(MaxValue), typeof(int), typeof(UpDownDisplay), int.MaxValue, propertyChanged: LimitPropertyChanged);

		public int MaxValue
		{
			get { return (int)GetValue(MaxValueProperty); }
			set { SetValue(MaxValueProperty, value); }
		}

		static void ValuePropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var control = (UpDownDisplay)bindable;
			control.Refresh();
			control.ValueChanged?.Invoke(control, EventArgs.Empty);
			control.KeepInLimits();
		}

		static void LimitPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			((UpDownDisplay)bindable).Refresh();
			((UpDownDisplay)bindable).KeepInLimits();
		}

		/// <summary>
		/// A value outside the limits (such as a bound 0 under MinValue 1) is moved to the nearest
		/// limit, which a two-way binding hands back to its source.
		/// </summary>
		void KeepInLimits()
		{
			int value = Math.Max(MinValue, Math.Min(Value, MaxValue));
			if (value != Value)
				Value = value;
		}

		/// <summary>
		/// Shows Value and turns off the minus button at MinValue.
		/// </summary>
		void Refresh()
		{
			valueLabel.Text = Value.ToString();
			minusButton.IsEnabled = Value > MinValue;
		}
	}
}
