using System;
using System.Threading.Tasks;

namespace Dallelin
{
    /// <summary>
    /// Base of the page loaders. Every result made by PrepareServerData is kept in LastData, so a
    /// page built after its loader ran can start from that result.
    /// </summary>
    public abstract class BasePageLoader : IPageLoader
    {
        public abstract Task<IPageData> PrepareData();

        /// <summary>
        /// Loaders without paging load everything for any page.
        /// </summary>
        public virtual Task<IPageData> PrepareData(int currentPage)
        {
            return PrepareData();
        }

        public IPageData LastData { get; set; }

        /// <summary>
        /// The result already prepared (by the opening page or a parent loader), or a new load when
        /// there is none yet.
        /// </summary>
        public async Task<IPageData> GetNewOrLast()
        {
            if (LastData != null)
            {
                return LastData;
            }
            return await PrepareData();
        }

        /// <summary>
        /// Runs the server calls. An exception becomes a new T carrying the error text, which is
        /// returned (and kept as LastData) instead of being thrown.
        /// </summary>
        protected async Task<T> PrepareServerData<T>(Func<Task<T>> serverAction) where T : BasePageData, new()
        {
            T ret;

            try
            {
                ret = await serverAction.Invoke();
            }
            catch (Exception e)
            {
                Logger.LogServerResponse<DefaultLogFilter>(e);
                ret = new T
                {
                    ErrorMessage = GUIHelperTools.GetServerErrorString(e)
                };
            }

            ret.TimeStamp = DateTime.Now;
            LastData = ret;
            return ret;
        }
    }
}
