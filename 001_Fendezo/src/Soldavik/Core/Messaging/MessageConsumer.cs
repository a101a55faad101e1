/*
 * Base for consumers: Consume records the consumer in the message history, calls the subclass's
 * Run and turns the outcome into an optional reply. Exceptions from Run become error replies. Any
 * reply gets the original message's Id as its CorrelationId so the sending gateway can match it.
 */
using System;
using Fendezo.Framework.Core.Application;

namespace Fendezo.Soldavik.Core.Messaging
{
    public abstract class MessageConsumer : IMessageConsumer,IMessagingComponent
    {
        private MessageRouter router;
        public abstract IReplyMessage Run(IMessage message);
        public abstract void Register(MessageType type, MessageConsumeDelegate consumeFunction);

        public MessageRouter Router
        {
            get { return router; }
        }
        public ApplicationEnvironmentCore Environment
        {
            get { return router.Environment; }
        }

        /// <summary>
        /// A consumer built without a router must get one through AttachRouter before Environment,
        /// Address or Description is read, since each of them goes through the router.
        /// </summary>
        public MessageConsumer()
            : this(null)
        {
        }
        public MessageConsumer(MessageRouter router)
        {
            this.router = router;
        }

        public void AttachRouter(MessageRouter router)
        {
            this.router = router;
        }

        public virtual IReplyMessage Consume(IMessage message)
        {
            message.RegisterHistory(MessageHistoryItemType.Consumer, this);
            IReplyMessage reply = null;
            try
            {
                reply = Run(message);
                
            }
            catch (Exception ex)
            {
                reply = ReplyMessage.FromException(message, ex);
            }
            if (reply != null) 
                reply.CorrelationId = message.Id;
            return reply;
        }

        public EndPointAddress Address
        {
            get { return router.Address; }
        }

        public string Description
        {
            get { return string.Format("{0}:{1}",Address,GetType().Name);}
        }
    }
}
