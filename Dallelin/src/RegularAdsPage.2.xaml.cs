/*
 * Loads the user's future regular car offers from the server, or from a private cache file when
 * the request fails, and saves each successful result to that cache. The view model splits the
 * offers into up to five week groups: one from now to the end of week that
 * GUIHelperTools.GetEndOfWeek returns, then four seven-day windows after it. Each offer row shares
 * the view model's day command, which loads one dated offer by ID and opens its details page. The
 * loading flag and the grouped list together decide whether the list or the empty label is shown.
 */
using Common;
using Nito.AsyncEx;
using Vernacular;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

using Xamarin.Forms;

namespace Dallelin
{
	public class RegularAdWeekDayElement
	{
		public string DayName { get; set; }

		public int FreeSeats { get; set; }

		public int CarOfferID { get; set; }
	}

	public class RegularAdInOneWeek: IFromToConvertable, IFeeConvertable, IContentText
	{
		public RegularAdInOneWeek()
		{
			WeekDays = new List<RegularAdWeekDayElement>();
		}

		public string Fee { get; set; }

		public string Currency { get; set; }

		public CarOfferWayPoint Departure { get; set; }

		public CarOfferWayPoint Arrival { get; set; }

		public CarOfferFlag Flag { get; set; }

		public List<RegularAdWeekDayElement> WeekDays { get; set; }

		public Command DayCommand { get; set; }

		/// <summary>
		/// Holds the group ID of the regular offer, copied from the offer's data.
		/// </summary>
		public int TotalRegularCarOfferID {get; set;}

		/// <summary>
		/// A regular offer carries a single fee, so the minimum is that fee and HasMoreFees is
		/// always false.
		/// </summary>
		public string MinimumFee 
		{ 
			get
			{
				return Fee;
			}
		}

		public bool HasMoreFees()
		{
			return false;
		}
	}

	public class RegularAdWeek: List<RegularAdInOneWeek>
	{
		public string WeekCaption{ get; set;}

		/// <summary>
		/// Rows are matched by calendar date only, with StartDate inclusive and EndDate exclusive.
		/// </summary>
		public DateTime StartDate;
		public DateTime EndDate;
	}

	public class RegularAdsPageData: BasePageData
	{
		public RegularCarOfferServerMessage RegularData;
	}

	public class RegularAdsPageLoader : BasePageLoader
	{
		public override async Task<IPageData> PrepareData ()
		{
			var serverData = await PrepareServerData<RegularAdsPageData>(async () => 
				{
					RegularAdsPageData data = new RegularAdsPageData();

					data.RegularData = await AdManager.Instance.GetRegularCarOffers(CarOfferType.futureregular);

					return data;
				} );

			// A failed server load counts as cached data even when no cache file is found; the
			// error message is cleared before the cached copy is returned.
			serverData.CachedVersionLoaded = !serverData.OK;

			if (!serverData.OK)
			{
				serverData.RegularData = await LocalSettingsManager.LoadObjectFromPrivateCacheAsync<RegularCarOfferServerMessage>(LocalSettingsManager.RegularAdsFileName);
				serverData.ErrorMessage = "";
			}
			else
			{
				await LocalSettingsManager.SaveObjectToPrivateCacheFolderAsync(LocalSettingsManager.RegularAdsFileName, serverData.RegularData);
			}

			return serverData;
		}
	}

	public class RegularAdsViewModel: PagedBaseViewModel<RegularAdsPageData>, IRefreshable
	{
		public RegularAdsViewModel (ErrorHandler handler, INavigation nav, IPageLoader loader)
		{
			navigation = nav;
			errorHandler = handler;
			pageLoader = loader;
			RegularWeeksGrouped = new List<RegularAdWeek> ();
			// The parameter is a single dated offer's ID. IsLoading hides both the list and the
			// empty label while the offer is fetched. The prepared loader is passed to the details
			// page, so that page can use the data already fetched.
			DayCommand = new Command<int>(async offerID => {
				IsLoading = true;
				AdDetailsPageLoader loader2 = new AdDetailsPageLoader();

				var pageData = await loader2.PrepareData(offerID);
				if (!pageData.OK)
					await errorHandler(pageData.ErrorMessage);
				else
					await navigation.PushAsync(new AdDetailsPage(loader2, true));
				IsLoading = false;
				} );
			// The first load runs without awaiting and is silent on error.
			Refresh(null, true);
		}

		#region IRefreshable
		public void Refresh(RefreshManager sender, bool silentOnError)
		{
			// When called from the constructor, sender is null and no timer is reset.
			if (sender != null)
				sender.ResetRefreshTimer(this);
			ResetList(silentOnError).Forget();
		}
		#endregion

		public Command DayCommand { get; private set; }

		protected override async Task<bool> ResetList (bool silentOnError)
		{
			var pageData = await GetPageData();

			IsPullRefreshing = false;
			if (!pageData.OK && silentOnError == false)
			{
				errorHandler(pageData.ErrorMessage).Forget ();
			}
			if (pageData.CachedVersionLoaded && silentOnError == false)
			{
				errorHandler(Catalog.GetString("No network detected! Displaying cached data.")).Forget ();
			}

			// When no data comes back, the list is cleared in place, so the empty label appears.
			if (pageData.RegularData != null && pageData.RegularData.Values != null)
				RegularWeeksGrouped = ConvertToDisplay (pageData.RegularData);
			else
				RegularWeeksGrouped.Clear();

			// ShowList and ShowEmptyLabel depend on the list's count, so they are raised again as
			// well.
			OnPropertyChanged("RegularWeeksGrouped");
			OnPropertyChanged("ShowList");
			OnPropertyChanged("ShowEmptyLabel");

			return true;
		}

		/// <summary>
		/// Adds one row per offer that has at least one date in the week's window, with one day
		/// element for each such date. For example, with StartDate Wednesday 10th 15:00 and EndDate
		/// Monday 15th, dates 10th to 14th are kept and the 15th is not. Today is included because
		/// only dates are compared.
		/// </summary>
		void AddAdDatesToWeek(RegularCarOfferServerMessage msg, RegularAdWeek adWeek)
		{
			foreach (var one in msg.Values)
			{
				RegularAdInOneWeek weekData = new RegularAdInOneWeek();

				foreach (var date in one.GetDatesWithTime())
				{
					if (date.Date >= adWeek.StartDate.Date && date.Date < adWeek.EndDate.Date)
					{
						RegularAdWeekDayElement weekDay = new RegularAdWeekDayElement();
						weekDay.DayName = LocalSettingsManager.Instance.GetDayNameOfWeek(date.Date.DayOfWeek);
						weekDay.FreeSeats = date.FreePlaces;
						weekDay.CarOfferID = date.CarOfferID;
						weekData.WeekDays.Add(weekDay);
					}
				}

				if (weekData.WeekDays.Count > 0)
				{
					weekData.Departure = one.Data.Departure;
					weekData.Arrival = one.Data.Arrival;
					weekData.Fee = one.Data.Fee;
					weekData.Currency = one.Data.Currency;
					weekData.Flag = one.Data.Flag;
					weekData.DayCommand = this.DayCommand;
					weekData.TotalRegularCarOfferID = one.Data.GroupID;

					adWeek.Add(weekData);
				}
			}
		}

		/// <summary>
		/// Each later week starts exactly where the previous one ended and spans seven days.
		/// </summary>
		RegularAdWeek AddANextWeek(RegularCarOfferServerMessage msg, DateTime endOfLastWeek, string caption)
		{
			RegularAdWeek aWeek = new RegularAdWeek();
			aWeek.WeekCaption = caption;
			aWeek.StartDate = endOfLastWeek;
			aWeek.EndDate = aWeek.StartDate.AddDays(7);

			AddAdDatesToWeek(msg, aWeek);

			return aWeek;
		}

		/// <summary>
		/// Weeks with no matching offers are left out, so the result can have zero to five groups.
		/// For example, if the first week ends Monday 15th, the later windows start on the 15th,
		/// 22nd, 29th and the following Monday.
		/// </summary>
		List<RegularAdWeek> ConvertToDisplay (RegularCarOfferServerMessage msg)
		{
			List<RegularAdWeek> result = new List<RegularAdWeek>();
			RegularAdWeek week = new RegularAdWeek();
			week.WeekCaption = Catalog.GetString("Actual week");
			week.StartDate = DateTime.Now;
			week.EndDate = GUIHelperTools.GetEndOfWeek(week.StartDate);

			AddAdDatesToWeek(msg, week);

			if (week.Count > 0)
				result.Add(week);

			DateTime usedEndOfWeek = week.EndDate;

			RegularAdWeek week2 = AddANextWeek(msg, usedEndOfWeek, Catalog.GetString("Next week"));
			if (week2.Count > 0)
				result.Add(week2);

			usedEndOfWeek = usedEndOfWeek.AddDays(7);
			week2 = AddANextWeek(msg, usedEndOfWeek, Catalog.GetString("In 2 weeks"));
			if (week2.Count > 0)
				result.Add(week2);

			usedEndOfWeek = usedEndOfWeek.AddDays(7);
			week2 = AddANextWeek(msg, usedEndOfWeek, Catalog.GetString("In 3 weeks"));
			if (week2.Count > 0)
				result.Add(week2);

			usedEndOfWeek = usedEndOfWeek.AddDays(7);
			week2 = AddANextWeek(msg, usedEndOfWeek, Catalog.GetString("In 4 weeks"));
			if (week2.Count > 0)
				result.Add(week2);

			return result;
		}

		public List<RegularAdWeek> RegularWeeksGrouped { get; private set; }

		#region IPageViewModel implementation

		public bool ShowEmptyLabel { get { return !IsLoading && RegularWeeksGrouped.Count == 0; } }

		public bool ShowList { get { return !IsLoading && RegularWeeksGrouped.Count != 0; } }

		/// <summary>
		/// Setting the flag re-raises both visibility properties, because they depend on it.
		/// </summary>
		public override bool IsLoading
		{
			get
			{
				return base.IsLoading;
			}
			set
			{
				base.IsLoading = value;
				OnPropertyChanged("ShowList");
				OnPropertyChanged("ShowEmptyLabel");
			}
		}

		#endregion
	}
}
