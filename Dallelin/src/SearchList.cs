/*
 * Gives SearchTemplate items a named collection type that keeps SmartCollection's behaviour
 * unchanged.
 */
using Common;

namespace Dallelin
{
	public class SearchList : SmartCollection<SearchTemplate>
	{
		public SearchList() : base()
		{
			
		}
	}
}
