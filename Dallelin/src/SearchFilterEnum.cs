/*
 * Tri-state search filter: DoesNotMatter (0, the default), No or Yes.
 */
namespace Dallelin
{
    public enum SearchFilterEnum
    {
        DoesNotMatter,
        No,
        Yes
    }
}
