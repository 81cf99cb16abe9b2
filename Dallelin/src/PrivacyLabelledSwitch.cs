using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Dallelin
{
	/// <summary>
	/// LabelledSwitch for the privacy consent: the text is shown by a PrivacyLinkLabel, so its
	/// [bracketed] parts become the GDPR links, and a tap on one raises LinkClicked with its url.
	/// </summary>
	public class PrivacyLabelledSwitch : LabelledSwitch
	{
		readonly PrivacyLinkLabel privacyLabel;

		public new event EventHandler<string> LinkClicked;

		public PrivacyLabelledSwitch()
		{
			privacyLabel = new PrivacyLinkLabel
			{
				Text = Text,
				FontSize = 14,
				OpenLinkNatively = false,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalOptions = LayoutOptions.StartAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			privacyLabel.LinkClicked += (sender, url) => LinkClicked?.Invoke(this, url);

			// The plain label of the base class is replaced; the switch stays where it is.
			Children.RemoveAt(0);
			Children.Insert(0, privacyLabel);
		}

		protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			base.OnPropertyChanged(propertyName);

			if (propertyName == TextProperty.PropertyName && privacyLabel != null)
				privacyLabel.Text = Text;
		}
	}
}
