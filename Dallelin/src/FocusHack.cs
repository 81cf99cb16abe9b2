using System;
using System.Threading.Tasks;
using Common;

namespace Dallelin
{
    /// <summary>
    /// This hack class is needed because setting the focus of the dallelin entry 
    /// using only the command does not work if it is the first time when the user wants to search; 
    /// it works if the user just wants to search for an other item before
    /// </summary>
    public static class FocusHack
    {
		public static void FocusWithDelay(DallelinEntry entry)
		{
			WaitAndFocus(entry).Forget();
		}

		private static async Task WaitAndFocus(DallelinEntry entry)
		{
			// The 300 ms delay gives the page time to be laid out before Focus is called. The task
			// is not awaited, so callers go on at once.
			await Task.Delay(300);
			entry.Focus();
		}

		public static void FocusWithDelay(ExpandableEditor entry)
		{
			WaitAndFocus(entry).Forget();
		}

		private static async Task WaitAndFocus(ExpandableEditor entry)
		{
			await Task.Delay(300);
			entry.Focus();
		}
	}
}
