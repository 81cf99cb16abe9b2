/*
 * Contract for loaded page data: a read-only OK flag plus settable error text, timestamp and
 * cached-version marker.
 */
using System;

namespace Dallelin
{
   public interface IPageData
   {
        bool OK { get; }
        string ErrorMessage { get; set; }
        DateTime TimeStamp { get; set; }
        bool CachedVersionLoaded { get; set; }
    }
}
