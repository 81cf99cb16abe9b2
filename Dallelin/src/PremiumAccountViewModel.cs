/*
 * Loads the list of account features from the server and turns it into a grid of benefits against
 * user types for the premium account screen. The constructor starts the load without waiting for
 * it. When the request succeeds, the grid goes to one callback and the raw response to another.
 */
using Xamarin.Forms;
using System;
using System.Linq;
using System.Collections.Generic;
using Vernacular;

namespace Dallelin
{
	public class BenefitLine
	{
		public string Name;
		public string Details;
		/// <summary>
		/// Holds one flag per user type, in the same order as the server's list, and all flags
		/// start false.
		/// </summary>
		public List<bool> HasBenefit;
		public BenefitLine(int numberOfUserTypes)
		{
			HasBenefit = new List<bool>(Enumerable.Repeat(false, numberOfUserTypes));
		}
	}

	public class BenefitListGrid : List<BenefitLine>
	{
		public BenefitListGrid() : base()
		{}
	}

	public class PremiumAccountViewModel : BaseViewModel
	{
		public int SelectedTerm;
		public int SelectedTypeIndex;
		public PremiumAccountViewModel(ErrorHandler handler, INavigation nav, Action<BenefitListGrid, AccountFeatureListMessage> featureListLoader, Action<AccountFeatureListMessage> termsLoader)
		{
			errorHandler = handler;
			navigation = nav;
			// The load starts without being awaited, so the callbacks run after the constructor
			// has returned.
			ListAsync(featureListLoader, termsLoader);
		}

		async void ListAsync(Action<BenefitListGrid, AccountFeatureListMessage> featureListLoader, Action<AccountFeatureListMessage> termsLoader)
		{
			AccountFeatureListMessage response = null;
			// The callbacks run only when ServerRequest reports success, and response is set
			// inside the lambda it runs.
			if (await ServerRequest(false, async () => {
				response = await UserManager.Instance.GetAccountFeatureList();
			})) {
				featureListLoader(GetBenefitList(response), response);
				termsLoader(response);
			}
		}

		/// <summary>
		/// Merges benefits from all user types into one line per distinct Description. For example,
		/// if type 0 has A and type 1 has A and B, the result is A [true, true] and B [false,
		/// true]. When a description repeats, the line keeps the Hint from its first occurrence.
		/// </summary>
		BenefitListGrid GetBenefitList(AccountFeatureListMessage msg)
		{
			BenefitListGrid ret = new BenefitListGrid();

			var numberOfTypes = msg.List.Count;
			var index = 0;
			foreach (var ut in msg.List) {
				foreach (var b in ut.Benefits) {
					var found = ret.Find(bf => bf.Name == b.Description);
					if (found == null) {
						found = new BenefitLine(numberOfTypes) { Name = b.Description, Details = b.Hint };
						ret.Add(found);
					}
					found.HasBenefit[index] = true;
				}
				// The index advances once per user type, so it matches that type's position in
				// msg.List and in each HasBenefit list.
				++index;	
			}

			ret.Sort((x,y) => {
				return x.Name.CompareTo(y.Name);
			});

			return ret;
		}

		public string VerifiedLabel
		{
			get
			{
				// Inserts the app's display name in upper case into the localized "Verified {0}
				// user" text.
				return Catalog.Format(Catalog.GetString("Verified {0} user", "0: app name"),
									   RegionalSettings.AppDisplayNameInApp.ToUpper());
			}
		}
	}
}
