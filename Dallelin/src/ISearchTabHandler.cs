/*
 * Contract for activating the search tab preset from a search template.
 */
namespace Dallelin
{
	public interface ISearchTabHandler
	{
        void ActivateSearchTabWithTemplate(SearchTemplate template);
	}
}
