/*
 * Message consumer contract: Register maps a MessageType to a handler; Run and Consume return a
 * reply.
 */
namespace Fendezo.Soldavik.Core.Messaging
{
    public interface IMessageConsumer : IMessagingComponent
    {
        IReplyMessage Run(IMessage message);

        void Register(MessageType type, MessageConsumeDelegate consumeFunction);

        void AttachRouter(MessageRouter router);
        IReplyMessage Consume(IMessage message);
    }
}
