using System;
using Xamarin.Forms;

namespace Dallelin
{
	/// <summary>
	/// Shows the chosen place (CityPredicted) as a label, or the placeholder in hint colour while
	/// there is none. A tap (Clicked) opens CityEntryPage, and the place chosen there is written
	/// back into CityPredicted, which binds two-way.
	/// </summary>
	public class DallelinCityEntryLabel : Label
	{
		string placeholder = "";
		bool showFullString;

		/// <summary>
		/// Raised when the search page reports a failed selection.
		/// </summary>
		public event EventHandler ErrorAction;
		public event EventHandler RightImageClicked;

		public DallelinCityEntryLabel()
		{
			FontSize = 16;
			VerticalTextAlignment = TextAlignment.Center;
			HeightRequest = StyleGuide.EntryFieldsHeight;
			GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(Clicked) });
			UpdateText();
		}

		/// <summary>
		/// Drawable names read by the Android renderer when it is created. A null RightImage
		/// shows no right icon.
		/// </summary>
		public string LeftImage { get; set; }
		public string RightImage { get; set; }

		/// <summary>
		/// Passed to CityEntryPage: search through the map vendor's web service instead of the
		/// on-device provider.
		/// </summary>
		public bool UseHEREWebserver { get; set; }

		/// <summary>
		/// True shows the place's FullString (city with district), false only its city.
		/// </summary>
		public bool ShowFullString
		{
			get { return showFullString; }
			set
			{
				showFullString = value;
				UpdateText();
			}
		}

		public string VernacularPlaceholder
		{
			get { return placeholder; }
			set
			{
				placeholder = Catalog.GetString(value);
				UpdateText();
			}
		}

		public static readonly BindableProperty HasErrorProperty =
			BindableProperty.Create(nameof(HasError), typeof(bool), typeof(DallelinCityEntryLabel), false, BindingMode.TwoWay);

		public bool HasError
		{
			get { return (bool)GetValue(HasErrorProperty); }
			set { SetValue(HasErrorProperty, value); }
		}

		public static readonly BindableProperty CityPredictedProperty =
			BindableProperty.Create(nameof(CityPredicted), typeof(ILocationOrPlace), typeof(DallelinCityEntryLabel), null, BindingMode.TwoWay,
				propertyChanged: (bindable, oldValue, newValue) => ((DallelinCityEntryLabel)bindable).UpdateText());

		public ILocationOrPlace CityPredicted
		{
			get { return (ILocationOrPlace)GetValue(CityPredictedProperty); }
			set { SetValue(CityPredictedProperty, value); }
		}

		string PlaceText
		{
			get
			{
				if (CityPredicted == null)
					return "";
				return (ShowFullString ? CityPredicted.FullString : CityPredicted.GetCityOnly()) ?? "";
			}
		}

		void UpdateText()
		{
			var text = PlaceText;
			if (string.IsNullOrEmpty(text))
			{
				Text = placeholder;
				TextColor = StyleGuide.EntryHintColor;
			}
			else
			{
				Text = text;
				TextColor = StyleGuide.DefaultFontColor;
			}
		}

		/// <summary>
		/// Opens the place search with the current text; the page pops itself after a choice.
		/// </summary>
		public void Clicked()
		{
			if (!IsEnabled)
				return;

			Navigation.PushAsync(new CityEntryPage(PlaceText, placeholder, placeholder, UseHEREWebserver, OnCitySelected));
		}

		void OnCitySelected(bool success, ILocationOrPlace place)
		{
			if (success)
				CityPredicted = place;
			else
				ErrorAction?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Called by the Android renderer when the right icon is tapped.
		/// </summary>
		public void HandleRightImageClick()
		{
			RightImageClicked?.Invoke(this, EventArgs.Empty);
		}
	}
}
