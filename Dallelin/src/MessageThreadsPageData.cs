/*
 * Holds one page of message threads and loads it. The loader keeps the thread type it was built
 * with and fetches the requested page from MessageManager inside PrepareServerData; the overload
 * without arguments asks for page 0.
 */
using System;

namespace Dallelin
{
    public class MessageThreadsPageData : BasePageData
    {
        public MessageThreadResultList ResultList;
    }

    public class MessageThreadsPageLoader : BasePageLoader
    {
        public readonly MessageThreadType ThreadType;

        public MessageThreadsPageLoader(MessageThreadType type)
        {
            ThreadType = type;
        }

        public override async System.Threading.Tasks.Task<IPageData> PrepareData()
        {
            return await PrepareData(0);
        }

        public override async System.Threading.Tasks.Task<IPageData> PrepareData(int page)
        {
            return await PrepareServerData(async () => new MessageThreadsPageData
            {
                ResultList = await MessageManager.Instance.GetMessageThreads(ThreadType, page)
            });
        }
    }
}
