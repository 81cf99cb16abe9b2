using System.Threading.Tasks;

namespace Dallelin
{
    /// <summary>
    /// View model of a page whose data comes from an IPageLoader. Pages are normally built after
    /// their loader ran, so LastPageData already holds the loaded data in the constructor.
    /// </summary>
    public class DataPageBaseViewModel<T> : BaseViewModel where T : class, IPageData
    {
        protected IPageLoader pageLoader;
        protected int currentPage;
        protected int maxPage;

        bool isPullRefreshing;
        // The data this view model was last given, so a reset knows whether the loader's data is
        // new to it.
        IPageData shownData;

        public bool IsPullRefreshing
        {
            get { return isPullRefreshing; }
            set
            {
                isPullRefreshing = value;
                OnPropertyChanged();
            }
        }

        public T LastPageData
        {
            get { return pageLoader.LastData as T; }
        }

        /// <summary>
        /// Loads currentPage. The first page (a reset, or a page without paging) is taken from the
        /// loader's data if this view model has not shown it yet, because the loader ran just
        /// before for this page or for a parent page; otherwise it is loaded too. A pull-to-refresh
        /// has its own indicator, so IsLoading is raised only for other loads.
        /// </summary>
        protected async Task<T> GetPageData(bool reset = false)
        {
            if (!IsPullRefreshing)
                IsLoading = true;
            try
            {
                IPageData data = pageLoader.LastData;
                bool firstPage = reset || currentPage == 0;
                if (!firstPage || data == null || data == shownData)
                {
                    data = await pageLoader.PrepareData(currentPage);
                }
                shownData = data;
                return data as T;
            }
            finally
            {
                IsLoading = false;
            }
        }
    }
}
