using System;
using System.Collections.Concurrent;

namespace Fendezo.Soldavik.Core.Messaging
{
    /// <summary>
    /// The application's consumer: Register binds a handler to a message type, Run passes each
    /// message to the handler of its type (or of All), and Consume queues the reply on the router
    /// so it reaches the waiting sender.
    /// </summary>
    public class ApplicationMessageConsumerCore : MessageConsumer
    {
        private ConcurrentDictionary<MessageType, MessageConsumeDelegate> handlers = new ConcurrentDictionary<MessageType, MessageConsumeDelegate>();

        public ApplicationMessageConsumerCore()
            : base()
        {
        }

        public override void Register(MessageType type, MessageConsumeDelegate consumeFunction)
        {
            handlers[type] = consumeFunction;
        }

        /// <summary>
        /// A message with no handler for its type throws, which Consume turns into an error reply.
        /// A handler that returns null gets a success reply.
        /// </summary>
        public override IReplyMessage Run(IMessage message)
        {
            MessageConsumeDelegate handler;
            if (!handlers.TryGetValue(message.Type, out handler) && !handlers.TryGetValue(MessageType.All, out handler))
            {
                throw new InvalidOperationException(string.Format("No consumer registered for message type {0}", message.Type));
            }
            return handler(message) ?? ReplyMessage.SuccessMessage(message);
        }

        public override IReplyMessage Consume(IMessage message)
        {
            IReplyMessage reply = base.Consume(message);
            if (reply != null)
            {
                Router.EnqueueReply(reply);
            }
            return reply;
        }
    }
}
