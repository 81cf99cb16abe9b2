using System;

namespace Dallelin
{
    /// <summary>
    /// Base of every page data class. A load counts as OK while no error message is set, so
    /// clearing ErrorMessage (as the cache fallbacks do) makes the data OK again.
    /// </summary>
    public class BasePageData : IPageData
    {
        public BasePageData()
        {
            TimeStamp = DateTime.Now;
        }

        public bool OK { get { return string.IsNullOrEmpty(ErrorMessage); } }
        public string ErrorMessage { get; set; }
        public DateTime TimeStamp { get; set; }
        public bool CachedVersionLoaded { get; set; }
    }
}
