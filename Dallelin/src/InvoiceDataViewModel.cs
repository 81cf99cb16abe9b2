using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace Dallelin
{
	/// <summary>
	/// Edits the invoice address. Save stores it on the server and hands it to screenClosedAction,
	/// which closes the page. The form-of-organization picker starts with a hint item, so its
	/// indices match InvoiceTypeEnum; only a company has a VAT number.
	/// </summary>
	public class InvoiceDataViewModel : BaseViewModel
	{
		private int selectedTypeIndex;
		private Country selectedCountry;

		public UserAddress Address { get; set; }
		public List<Country> Countries { get; private set; }
		public List<string> TypeDisplayClasses { get; private set; }
		public bool TaxNumberVisible { get; set; }
		public ICommand SaveCommand { get; private set; }

		public Country SelectedCountry
		{
			get { return selectedCountry; }
			set
			{
				if (value != selectedCountry)
				{
					selectedCountry = value;
					OnPropertyChanged(nameof(SelectedCountry));
				}
			}
		}

		public int SelectedTypeIndex
		{
			get { return selectedTypeIndex; }
			set
			{
				if (value != selectedTypeIndex)
				{
					selectedTypeIndex = value;
					Address.Type = (InvoiceTypeEnum)value;
					OnPropertyChanged(nameof(SelectedTypeIndex));
					TaxNumberVisible = Address.Type == InvoiceTypeEnum.Company;
					OnPropertyChanged(nameof(TaxNumberVisible));
				}
			}
		}

		public InvoiceDataViewModel(INavigation nav, ErrorHandler errorHandler, ValidateHandler validate, UserAddress address, Action<UserAddress> screenClosedAction)
		{
			navigation = nav;
			this.errorHandler = errorHandler;
			Address = address ?? new UserAddress();

			Countries = LocalSettingsManager.Instance.Countries;
			// A stored country code is matched without regard to case; without one the country of
			// the app settings is offered.
			if (!string.IsNullOrEmpty(Address.CountryCode))
				SelectedCountry = Countries.Find(c => c.Code.ToLower() == Address.CountryCode.ToLower());
			else
				SelectedCountry = Countries.Find(c => c.Value == LocalSettingsManager.Instance.GlobalSettings.CurrentCountry);

			TypeDisplayClasses = new List<string>
			{
				Vernacular.Catalog.GetString("Form of organization"),
				Vernacular.Catalog.GetString("Natural person"),
				Vernacular.Catalog.GetString("Company")
			};
			selectedTypeIndex = (int)Address.Type;
			TaxNumberVisible = Address.Type == InvoiceTypeEnum.Company;

			SaveCommand = new Command(async () =>
			{
				if (!validate())
				{
					await errorHandler(GUIHelperTools.ValidationErrorString);
					return;
				}

				Address.CountryCode = SelectedCountry != null ? SelectedCountry.Code : "";
				bool saved = false;
				if (await ServerRequest(false, async () => saved = await UserManager.Instance.UpdateAddress(Address)) && saved)
				{
					screenClosedAction(Address);
				}
			});
		}
	}
}
