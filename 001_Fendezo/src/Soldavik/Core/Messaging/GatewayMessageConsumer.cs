/*
 * Consumers that sit behind a connector's two queues: the inbound one hands each message to the
 * connector's router, and the outbound one hands it to the connector's Send. Both turn an
 * exception into an error reply. The outbound consumer also routes any such reply back through its
 * router's reply channels.
 */
namespace Fendezo.Soldavik.Core.Messaging
{
    public class InGatewayMessageConsumer : GatewayMessageConsumer
    {
        public override IReplyMessage Run(IMessage message)
        {
            IReplyMessage replyMessage = null;
            try
            {
                Connector.OnReceive(message);
            }
            catch(System.Exception ex)
            {
                replyMessage = ReplyMessage.FromException(message, ex);
            }
            return replyMessage;
        }
    }

    public class OutGatewayMessageConsumer : GatewayMessageConsumer
    {
        public override IReplyMessage Consume(IMessage message)
        {
            // The base method runs Run and stamps the reply's CorrelationId with the message Id,
            // so the enqueued reply can be matched to the waiting original.
            IReplyMessage reply = base.Consume(message);
            if (reply != null)
            {
                Router.EnqueueReply(reply);
            }
            return reply;
        }
        public override IReplyMessage Run(IMessage message)
        {
            IReplyMessage replyMessage = null;
            try
            {
                Connector.Send(message);
            }
            catch(System.Exception ex)
            {
                replyMessage = ReplyMessage.FromException(message, ex);
            }
            return replyMessage;
        }
    }

    public abstract class GatewayMessageConsumer : MessageConsumer
    {
        private GatewayConnector connector;
        protected GatewayConnector Connector
        {
            get { return connector; }
        }
        public void AttachConnector(GatewayConnector connector)
        {
            this.connector = connector;
        }

        /// <summary>
        /// Per-type registration does not apply here; these consumers always forward to the
        /// connector.
        /// </summary>
        public override void Register(MessageType type, MessageConsumeDelegate consumeFunction)
        {
            throw new System.NotSupportedException();
        }
    }
}
