using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace Dallelin
{
	/// <summary>
	/// Edits the fee of every leg of a route with stops: one group per departure city, one row per
	/// later city. Save writes the prices back into the page data (the row from the first to the
	/// last city is the total price) and calls returnAction.
	/// </summary>
	public class FeeMatrixViewModel : BaseViewModel
	{
		public List<FeeMatrixListHeader> Data { get; private set; }
		public ICommand SaveCommand { get; private set; }

		public FeeMatrixViewModel(INavigation nav, FeeMatrixPageData data, string debugString, Action returnAction)
		{
			navigation = nav;

			// A matrix that does not fit its cities is reported with its contents; the rows it has
			// are still shown.
			if (!data.IsValid())
			{
				CrashTracking.HandleCrashWithReport(new ArgumentException(debugString), data.GetDebugString());
			}

			var points = new List<NewAdCarOfferWayPoint>();
			points.Add(data.Start);
			points.AddRange(data.Stops);
			points.Add(data.Destination);

			Data = new List<FeeMatrixListHeader>();
			for (int i = 0; i < data.Cities.Count - 1; i++)
			{
				var header = new FeeMatrixListHeader { City = data.Cities[i] };
				for (int j = i + 1; j < data.Cities.Count; j++)
				{
					int price = FeeMatrixIntType.InvalidValue;
					int distance = 0;
					data.Fees.Find(data.Cities[i], data.Cities[j], ref price);
					data.Distances.Find(data.Cities[i], data.Cities[j], ref distance);
					// Price is set last: setting it looks up the passenger price, which needs the
					// other fields.
					header.Add(new FeeMatrixListElement
					{
						City = data.Cities[j],
						Distance = distance,
						FromPoint = points[i],
						MyPoint = points[j],
						MyFeeMatrixIndex = data.Fees.FindKey(data.Cities[i], data.Cities[j]),
						Currency = data.Currency,
						ThisIsTheTotalPrice = i == 0 && j == data.Cities.Count - 1,
						Price = price
					});
				}
				Data.Add(header);
			}

			SaveCommand = new Command(async () =>
			{
				foreach (var header in Data)
				{
					foreach (var element in header)
					{
						data.Fees.Set(header.City, element.City, element.Price);
						if (element.ThisIsTheTotalPrice)
							data.TotalPrice = element.Price;
					}
				}
				returnAction();
				await navigation.PopAsync();
			});
		}
	}
}
