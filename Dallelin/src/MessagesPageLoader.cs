/*
 * Loads a messages page by running an inbox loader and an outbox loader at the same time. Their
 * results are combined into one page data object, and an error message from either side is carried
 * over.
 */
using System;
using System.Threading.Tasks;

namespace Dallelin
{
    public class MessagesPageData : BasePageData
    {
        public MessageThreadsPageData InboxData;
        public MessageThreadsPageData OutboxData;

        public MessagesPageData()
        {
        }
    }

    public class MessagesPageLoader : BasePageLoader
    {
        public MessageThreadsPageLoader InboxLoader;
        public MessageThreadsPageLoader OutboxLoader;

        public MessagesPageLoader():base()
        {
            // Each sub-loader is tied to one thread direction when it is constructed, so
            // PrepareData takes no arguments.
            InboxLoader = new MessageThreadsPageLoader (MessageThreadType.Incoming);
            OutboxLoader = new MessageThreadsPageLoader (MessageThreadType.Outgoing);

        }

        public async override Task<IPageData> PrepareData()
        {
            MessagesPageData data = new MessagesPageData ();

            var inboxLoadTask = InboxLoader.PrepareData ();
            var outboxLoadTask = OutboxLoader.PrepareData ();
            // Both loads start before either is awaited, so they run concurrently; awaiting
            // WhenAll rethrows if either task fails.
            await Task.WhenAll (inboxLoadTask, outboxLoadTask);

            data.InboxData = inboxLoadTask.Result as MessageThreadsPageData;
            data.OutboxData = outboxLoadTask.Result as MessageThreadsPageData;

            if (!data.InboxData.OK){
                data.ErrorMessage = data.InboxData.ErrorMessage;
            }

            // If both fail, the outbox message overwrites the inbox one because it is checked
            // second.
            if (!data.OutboxData.OK){
                data.ErrorMessage = data.OutboxData.ErrorMessage;
            }

            LastData = data;

            return data;
        }

    }
}
