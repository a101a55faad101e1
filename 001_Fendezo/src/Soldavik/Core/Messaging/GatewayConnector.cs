/*
 * Links a router to another endpoint through a pair of queues: messages arriving from outside go
 * through InQueue to the router, and messages leaving go through OutQueue to Send. The default
 * constructor builds both as ordered in-memory queues whose consumers call back into this
 * connector. No router exists at that point, so AttachRouter must run before anything is enqueued;
 * it passes the router down to both queues and their consumers. Address identifies the remote
 * endpoint and is what the router matches against message destinations.
 */
namespace Fendezo.Soldavik.Core.Messaging
{
    public class GatewayConnector
    {
        private IMessageQueue inQueue;
        public IMessageQueue InQueue
        {
            get { return inQueue; }
        }
        private IMessageQueue outQueue;
        public IMessageQueue OutQueue
        {
            get { return outQueue; }
        }

        private MessageRouter router;
        public MessageRouter Router
        {
            get { return router; }
            set { router = value; }
        }
        public GatewayConnector()
            : this(new InGatewayMessageConsumer(), new OutGatewayMessageConsumer())
        {
        }

        public GatewayConnector(GatewayMessageConsumer inQueueConsumer, GatewayMessageConsumer outQueueConsumer)
        {
            // The consumers need this connector so that, when they run, they can call OnReceive or
            // Send on it.
            inQueueConsumer.AttachConnector(this);
            outQueueConsumer.AttachConnector(this);
            var inQueue = new MemoryMessageQueue("ConnectorIn", router, MessageType.All, inQueueConsumer, MessageQueueExecutionType.Ordered);
            var outQueue = new MemoryMessageQueue("ConnectorOut", router, MessageType.All, outQueueConsumer, MessageQueueExecutionType.Ordered);
            Initialize(inQueue, outQueue);
        }

        public GatewayConnector(IMessageQueue inQueue, IMessageQueue outQueue)
        {
            Initialize(inQueue, outQueue);
        }

        private void Initialize(IMessageQueue inQueue, IMessageQueue outQueue)
        {
            this.inQueue = inQueue;
            this.outQueue = outQueue;
        }

        public void AttachRouter(MessageRouter router)
        {
            this.router = router;
            this.inQueue.AttachRouter(router);
            this.outQueue.AttachRouter(router);
        }

        public virtual void Send(IMessage message)
        {
        }

        public void Listen()
        {
        }

        public void OnReceive(IMessage message)
        {
            this.Router.Receive(message);
        }

        public EndPointAddress Address
        {
            get;
            set;
        }
    }
}
