/*
 * Ordered list of entries recorded as a message passes through queues and consumers.
 */
using System.Collections.ObjectModel;

namespace Fendezo.Soldavik.Core.Messaging
{
    public class MessageHistory : Collection<MessageHistoryItem>
    {
        protected override void InsertItem(int index, MessageHistoryItem item)
        {
            base.InsertItem(index, item);
        }
    }
}
