/*
 * Holds the user's language, currency, country, calendar and menu mode, and repairs inconsistent
 * values. The constructor seeds country, language and currency from the platform IAppInfo service.
 * Validate then forces Africa-region values, or derives currency and country from the language
 * elsewhere. ValidateCalendar checks CalendarToUse against the calendars ICalendarService reports.
 * AccountPrice and AccountType are data contracts whose members map to the lowercase names in
 * their attributes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Xamarin.Forms;

using Newtonsoft.Json;

using Common;

namespace Dallelin
{
	public static class AppLanguages
	{
		public static String Hungarian = "hu";
		public static String English =  "en";
		public static String Slovakian = "sk";
		/// <summary>
		/// Same code as English, so outside the Africa region Validate treats it as English.
		/// </summary>
		public static String AfricanEnglish = "en";
	}

	public static class AppCurrencies
	{
		/// <summary>
		/// In the Africa region the input is ignored and the result is cedi. Otherwise the input is
		/// upper-cased and matched against the three codes, so "eur" returns EUR. Anything
		/// unmatched falls back to HUF.
		/// </summary>
		public static String GetValidatedCurrency(String incomingCurrency)
		{
			if (DependencyService.Get<IAppInfo>().GetAppRegion() == AppRegion.Africa)
			{
				return CurrencyGhanaianCedi;
			}

			if (incomingCurrency.ToUpper().Equals(CurrencyHungarian))
			{
				return CurrencyHungarian;
			}

			if (incomingCurrency.ToUpper().Equals(CurrencySlovakian))
			{
				return CurrencySlovakian;
			}

			if (incomingCurrency.ToUpper().Equals(CurrencyGhanaianCedi))
			{
				return CurrencyGhanaianCedi;
			}
	

			// Default Currency
			return CurrencyHungarian;
		}

		public static String CurrencyHungarian = "HUF";
		public static String CurrencySlovakian = "EUR";
		public static String CurrencyGhanaianCedi = "GHS";
	
	}

	public class AppSettings
	{
		public readonly int MaxCityNumberInListView = 25;

		public String CurrentLanguage = AppLanguages.Hungarian;
		public String DefaultCurrency = AppCurrencies.CurrencyHungarian;
		public CountryValue CurrentCountry;
		public String CalendarToUse = "";
	

		public MenuMode CurrentMenuMode = MenuMode.Passenger;

		public bool ReservationViewPagerEnabled = true;

		public AppSettings()
		{
			this.CurrentCountry = DependencyService.Get<IAppInfo>().StartupCountry() ;
			this.CurrentLanguage = DependencyService.Get<IAppInfo>().StartupLanguage() ;
			this.DefaultCurrency = DependencyService.Get<IAppInfo>().StartupCurrency();
		}

		/// <summary>
		/// Repairs fields in place and always returns true, whether or not anything changed. An
		/// unknown language such as "de" becomes Hungarian first, then ends with HUF and Hungary.
		/// English keeps its currency and country, except that an empty currency becomes HUF.
		/// </summary>
		public bool Validate()
		{
			if (DependencyService.Get<IAppInfo>().GetAppRegion() == AppRegion.Africa)
			{
				CurrentLanguage = AppLanguages.AfricanEnglish;
				DefaultCurrency = AppCurrencies.CurrencyGhanaianCedi;
				CurrentCountry = CountryValue.Ghana;
			}
			else
			{

				// It may be invalid because of some bugs
				if ((CurrentLanguage != AppLanguages.Hungarian) &&
				    (CurrentLanguage != AppLanguages.English) &&
				    (CurrentLanguage != AppLanguages.Slovakian)
				   )
				{
					CurrentLanguage = AppLanguages.Hungarian;
				}

				// It may be invalid because of some bugs
				if (String.IsNullOrEmpty(DefaultCurrency))
				{
					DefaultCurrency = AppCurrencies.CurrencyHungarian;
				}
					
			

				// Normalize the current country field. There were widespread bugs with it earlier
				if (CurrentLanguage == AppLanguages.Hungarian)
				{
					DefaultCurrency = AppCurrencies.CurrencyHungarian;
					CurrentCountry = CountryValue.Hungary;
				}
				else if (CurrentLanguage == AppLanguages.Slovakian)
				{
					DefaultCurrency = AppCurrencies.CurrencySlovakian;
					CurrentCountry = CountryValue.Slovakia;
				}
			}
		
			return true;
		}

		/// <summary>
		/// Runs only when the platform allows more than one calendar. A null list leaves the
		/// setting unchanged. A missing match picks the first calendar, or null when the list is
		/// empty. Always returns true.
		/// </summary>
		public bool ValidateCalendar()
		{
			var calendarService = DependencyService.Get<ICalendarService>();

			if (calendarService.CanHaveMoreCalendars)
			{
				var availableCalendars = calendarService.GetCalendars();
				if (availableCalendars != null)
				{
					Boolean found = false;
					foreach (var calendar in availableCalendars)
					{
						if (calendar == CalendarToUse)
						{
							found = true;
						}
					}

					if (!found)
					{
						CalendarToUse = (availableCalendars.Count > 0) ? availableCalendars[0] : null; 
					}
				}
			}

			return true;
		}
	}


	[DataContract]
	public class AccountPrice
	{
		[DataMember(Name="term")]
		public int Term;

		[DataMember(Name="termunit")]
		public String TermUnit;

		[DataMember(Name="price")]
		public int Price;

		[DataMember(Name="currency")]
		public String Currency;

		/// <summary>
		/// Joins the two values with a space, so Price 1500 with HUF gives "1500 HUF".
		/// </summary>
		public String Display { get { return String.Format("{0} {1}", Price, Currency); } }
		public String TermDisplay { get { return String.Format("{0} {1}", Term, TermUnit); } }
	}

	[DataContract]
	public class AccountType
	{
		[DataMember(Name = "id")]
		public int ID;

		[DataMember(Name = "name")]
		public String Name;

		[DataMember(Name = "benefit")]
		public List<AccountBenefit> Benefits;

		[DataMember(Name = "prices")]
		public List<AccountPrice> Prices;
	}
}
