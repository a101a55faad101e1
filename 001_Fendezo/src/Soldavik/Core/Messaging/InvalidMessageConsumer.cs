/*
 * Consumer for the router's error channel, behaving exactly like the reply consumer.
 */
namespace Fendezo.Soldavik.Core.Messaging
{
    public class InvalidMessageConsumer : ReplyMessageConsumer
    {
        public InvalidMessageConsumer(MessageRouter router)
            : base(router)
        {
        }
    }
}
