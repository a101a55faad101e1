/*
 * Consumer for the reply channel: it sends each reply back through the router, which hands local
 * replies to the gateway for matching and forwards the others to a connector.
 */
using System;

namespace Fendezo.Soldavik.Core.Messaging
{
    public class ReplyMessageConsumer : MessageConsumer
    {
        public ReplyMessageConsumer(MessageRouter router):base(router)
        {

        }
        public override IReplyMessage Run(IMessage message)
        {
            Router.Receive(message);
            return null;
        }

        public override void Register(MessageType type, MessageConsumeDelegate consumeFunction)
        {
            throw new NotSupportedException();
        }
    }
}
