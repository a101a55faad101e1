/*
 * Builds one in-memory queue per MessageType value, all feeding the same consumer, and lets the
 * router look them up by type. CustomParallel gets a parallel queue; every other type gets an
 * ordered one.
 */
using System;
using System.Collections.ObjectModel;

namespace Fendezo.Soldavik.Core.Messaging
{
    public class LocalMessageQueueList:KeyedCollection<MessageType,IMessageQueue>
    {
        private IMessageConsumer consumer;
        private MessageRouter router;

        public LocalMessageQueueList(MessageRouter router,IMessageConsumer consumer)
        {
            this.consumer = consumer;
            this.router = router;
            Initialize();
        }

        /// <summary>
        /// Called from the constructor, so an override runs before a subclass's own constructor
        /// body. Queue names follow the type, e.g. Custom gives TypeQueue.Custom.
        /// </summary>
        protected virtual void Initialize()
        {
            foreach (MessageType type in Enum.GetValues(typeof(MessageType)))
            {
                MessageQueueExecutionType executionType = MessageQueueExecutionType.Ordered;
                if (type == MessageType.CustomParallel)
                {
                    executionType = MessageQueueExecutionType.Parallel;
                }
                var queue = new MemoryMessageQueue(string.Format("TypeQueue.{0}", type), router, type, consumer, executionType);
                Add(queue);
            }
        }

        protected override MessageType GetKeyForItem(IMessageQueue item)
        {
            return item.MessageType;
        }
    }
}
