/*
 * Shows a row of dot pictograms that mark progress through stages; changing TotalDots or ActiveDot
 * raises a property change and redraws the whole row.
 */
using Xamarin.Forms;

namespace Dallelin
{
	public class StageDotsView : PictogramList
	{
		static string inactiveDotFile = "dot_dark";
		static string activeDotFile = "dot_light";

		int totalDots = 1;

		public StageDotsView()
		{
		}

		public int TotalDots
		{
			get
			{
				return totalDots;
			}
			set
			{
				if (value != totalDots) //only set if it was changed
				{
					totalDots = value;
					OnPropertyChanged("TotalDots");
					Rebuild();
				}
			}
		}

		int activeDot;

		public int ActiveDot
		{
			get
			{
				return activeDot;
			}
			set
			{
				if (value != activeDot) //only set if it was changed
				{
					activeDot = value;
					OnPropertyChanged("ActiveDot");
					Rebuild();
				}
			}
		}

		/// <summary>
		/// For TotalDots 4 and ActiveDot 1 the row is dark, light, dark, dark; the light dot is
		/// always added, so the row never has fewer than one dot.
		/// </summary>
		void Rebuild()
		{
			Children.Clear();

			for (var i = 0; i < ActiveDot; i++)
			{
				Children.Add(GetPictogram(inactiveDotFile));
			}

			Children.Add(GetPictogram(activeDotFile));

			for (var i = ActiveDot + 1; i < TotalDots; i++)
			{
				Children.Add(GetPictogram(inactiveDotFile));
			}
		}
	}
}
