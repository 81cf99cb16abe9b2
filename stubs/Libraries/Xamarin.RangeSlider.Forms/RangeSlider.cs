// Stands in for Xamarin.RangeSlider's RangeSlider view (not served here): the bindable values and looks
// that the XAML sets. Drawing the two thumbs and moving them is the platform renderer's part.
using Xamarin.Forms;

namespace Xamarin.RangeSlider.Forms
{
	public class RangeSlider : View
	{
		public static readonly BindableProperty MinimumValueProperty = Create<float>(nameof(MinimumValue));
		public static readonly BindableProperty MaximumValueProperty = Create<float>(nameof(MaximumValue));
		public static readonly BindableProperty LowerValueProperty = Create<float>(nameof(LowerValue), BindingMode.TwoWay);
		public static readonly BindableProperty UpperValueProperty = Create<float>(nameof(UpperValue), BindingMode.TwoWay);
		public static readonly BindableProperty StepValueProperty = Create<float>(nameof(StepValue));
		public static readonly BindableProperty StepValueContinuouslyProperty = Create<bool>(nameof(StepValueContinuously));
		public static readonly BindableProperty ShowTextAboveThumbsProperty = Create<bool>(nameof(ShowTextAboveThumbs));
		public static readonly BindableProperty BarHeightProperty = Create<int>(nameof(BarHeight));
		public static readonly BindableProperty MaterialUIProperty = Create<bool>(nameof(MaterialUI));
		public static readonly BindableProperty TextSizeProperty = Create<double>(nameof(TextSize));
		public static readonly BindableProperty ActiveColorProperty = Create<Color>(nameof(ActiveColor));
		public static readonly BindableProperty TextColorProperty = Create<Color>(nameof(TextColor));

		static BindableProperty Create<T>(string name, BindingMode mode = BindingMode.OneWay)
		{
			return BindableProperty.Create(name, typeof(T), typeof(RangeSlider), default(T), mode);
		}

		public float MinimumValue { get => (float)GetValue(MinimumValueProperty); set => SetValue(MinimumValueProperty, value); }
		public float MaximumValue { get => (float)GetValue(MaximumValueProperty); set => SetValue(MaximumValueProperty, value); }
		public float LowerValue { get => (float)GetValue(LowerValueProperty); set => SetValue(LowerValueProperty, value); }
		public float UpperValue { get => (float)GetValue(UpperValueProperty); set => SetValue(UpperValueProperty, value); }
		public float StepValue { get => (float)GetValue(StepValueProperty); set => SetValue(StepValueProperty, value); }
		public bool StepValueContinuously { get => (bool)GetValue(StepValueContinuouslyProperty); set => SetValue(StepValueContinuouslyProperty, value); }
		public bool ShowTextAboveThumbs { get => (bool)GetValue(ShowTextAboveThumbsProperty); set => SetValue(ShowTextAboveThumbsProperty, value); }
		public int BarHeight { get => (int)GetValue(BarHeightProperty); set => SetValue(BarHeightProperty, value); }
		public bool MaterialUI { get => (bool)GetValue(MaterialUIProperty); set => SetValue(MaterialUIProperty, value); }
		public double TextSize { get => (double)GetValue(TextSizeProperty); set => SetValue(TextSizeProperty, value); }
		public Color ActiveColor { get => (Color)GetValue(ActiveColorProperty); set => SetValue(ActiveColorProperty, value); }
		public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
	}
}
