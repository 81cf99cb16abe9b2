/*
 * Contract for loading page data asynchronously, optionally for a page number, and exposing the
 * last result.
 */
using System.Threading.Tasks;

namespace Dallelin
{
    public interface IPageLoader
    {
        Task<IPageData> PrepareData();
        Task<IPageData> PrepareData(int currentPage);
        IPageData LastData { get; }

        Task<IPageData> GetNewOrLast();
    }
}
