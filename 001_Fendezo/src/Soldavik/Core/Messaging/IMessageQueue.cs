/*
 * Queue contract exposing its MessageType, consumer and Parallel or Ordered ExecutionType; Enqueue
 * adds messages and IsCompleted reports state.
 */
namespace Fendezo.Soldavik.Core.Messaging
{
    public interface IMessageQueue : IMessagingComponent
    {
        MessageType MessageType { get; }
        void Enqueue(IMessage message);

        IMessageConsumer MessageConsumer { get; }

        MessageQueueExecutionType ExecutionType { get; set; }

        bool IsCompleted { get; }


        void AttachRouter(MessageRouter router);
    }
}
