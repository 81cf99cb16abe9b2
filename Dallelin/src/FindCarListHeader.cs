/*
 * Groups car offers into captioned sections for a list view and totals them. Each
 * FindCarListHeader is itself a list of offers with a Caption, and OffersGroupedClass is a
 * collection of these headers. Because the offer count is written into the caption text,
 * SetDateCaption has to be called again whenever a header's offers change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Vernacular;

namespace Dallelin
{
	/// <summary>
	/// A header is one of three kinds: the new-alert section, the tracked-offers section, or a
	/// dated section. The flags below select the kind, and MyDate only matters for a dated section.
	/// </summary>
	public class FindCarListHeader : List<CarOfferStacked>, INotifyPropertyChanged
	{
        public bool IsTracked;
        public bool IsNewAlertButton;
		public DateTime MyDate;
        public string Caption { get; set;}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

        /// <summary>
        /// The alert form takes precedence over the tracked form, and both take precedence over the
        /// dated form. Raising Caption's change notification makes bound views re-read the text.
        /// </summary>
        public void SetDateCaption(int possibleOfferCount = 0)
		{
            if (IsNewAlertButton)
            {
                Caption = Catalog.GetString("Alerts");
            }
            else if (IsTracked)
            {
                Caption = String.Format("{0} ({1})", Catalog.GetString("Tracked offers"), Count);
            }
            else //normálisan meghatározott időre lévő, dátumos headerek
            {
                // For example, with 3 offers the caption is MyDate's long date followed by "(3
                // offers)", with the localized plural chosen from Count.
                Caption = String.Format("{0} ({1} {2})", MyDate.ToString("D"),
                                           Count,
                                           Catalog.GetPluralString("offer", "offers", Count));
            }
			OnPropertyChanged("Caption");
		}
	}
    public class OffersGroupedClass : Common.SmartCollection<FindCarListHeader>
    {
        public OffersGroupedClass()
            : base()
        {
        }

        public OffersGroupedClass(IList<FindCarListHeader> list)
            : base(list)
        {
        }

        /// <summary>
        /// The caption is computed while the header is still empty, so it shows a count of 0 until
        /// SetDateCaption runs again after offers are added.
        /// </summary>
        public FindCarListHeader AddHeader(DateTime date, int possibleOfferCount = 0)
        {
            FindCarListHeader newHeader = new FindCarListHeader() { MyDate = date };
            newHeader.SetDateCaption();
            Add(newHeader);
            return newHeader;
        }

        /// <summary>
        /// Builds a new flat list in header order, so tracked offers come first when that header is
        /// present.
        /// </summary>
        public List<CarOfferStacked> AllOffers
        {
            get
            {
                List<CarOfferStacked> all = new List<CarOfferStacked>();
                foreach (FindCarListHeader h in this)
                {
                    all.AddRange(h);
                }
                return all;
            }
        }

        public int TotalCount
        {
            get
            {
                int count = 0;
                foreach (FindCarListHeader h in this)
                {
                    count += h.Count;
                }
                return count;
            }
        }

        /// <summary>
        /// Removes the first header's offers only when that header is the tracked section, which
        /// ResetList adds first after creating a fresh collection. An empty collection yields 0.
        /// </summary>
        public int UntrackedCount
        {
            get
            {
                int count = TotalCount;
                if (this.Count>0 && this[0].IsTracked)
                {
                    count -= this[0].Count;
                }
                return count;
            }
        }
    }
}
