/*
 * Decides which queue each message goes to, and waits for queues to drain. A message addressed to
 * the attached gateway goes to the local queue for its type; if it is a reply, it goes instead to
 * the reply, error or dead-letter channel according to its status. Any other message goes to the
 * out queue of the connector whose address matches its destination. If none matches it falls back
 * to the default connector, and then to the local queue. The gateway must be attached through
 * AttachGateway before routing, since the local queues, the environment and the address all come
 * from it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Fendezo.Framework.Core.Application;

namespace Fendezo.Soldavik.Core.Messaging
{
    public class MessageRouter : IMessagingComponent, IDisposable
    {
        private LocalMessageQueueList localQueues;
        public LocalMessageQueueList LocalQueues
        {
            get { return localQueues; }
            set { localQueues = value; }
        }
        private IMessageQueue invalidMessageChannel;
        private IMessageQueue deadLetterMessageChannel;
        private IMessageQueue replyMessageChannel;

        /// <summary>
        /// Built fresh on each read from the three channels, every local queue and both queues of
        /// each listed connector. The default connector's queues count only if that connector was
        /// also added to the list.
        /// </summary>
        private List<IMessageQueue> ActiveQueues
        {
            get
            {
                var queues = new List<IMessageQueue>();
                queues.Add(invalidMessageChannel);
                queues.Add(deadLetterMessageChannel);
                queues.Add(replyMessageChannel);
                queues.AddRange(localQueues);
                foreach (var connector in gatewayConnectorsList)
                {
                    queues.Add(connector.InQueue);
                    queues.Add(connector.OutQueue);
                }
                return queues;
            }
        }
        /// <summary>
        /// Reads through the attached gateway, so it is only usable after AttachGateway.
        /// </summary>
        public ApplicationEnvironmentCore Environment
        {
            get
            {
                return currentGateway.Environment;
            }
        }
        private GatewayConnectorsList gatewayConnectorsList;

        public GatewayConnectorsList GatewayConnectorsList
        {
            get { return gatewayConnectorsList; }
            set { gatewayConnectorsList = value; }
        }

        private GatewayConnector defaultConnector;
        public GatewayConnector DefaultConnector
        {
            get { return defaultConnector; }
        }

        public MessagingGateway CurrentGateway
        {
            get { return currentGateway; }
        }

        protected virtual GatewayConnector GetGatewayConnector(IMessage message)
        {
            // The first connector whose address equals the destination wins. If none match, the
            // default connector is used, and it may be null.
            var connector = gatewayConnectorsList.FirstOrDefault(item => item.Address == message.DestinationAddress);
            if (connector == null)
            {
                connector = defaultConnector;
            }
            return connector;
        }

        public object RouterLock = new object();

        public MessageRouter()
        {
           
            CanEnqueue = true;
            // The three special channels use the default scheduler, so their messages can be
            // handled concurrently.
            invalidMessageChannel = new MemoryMessageQueue("Invalid", this, MessageType.All, new InvalidMessageConsumer(this), MessageQueueExecutionType.Parallel);
            deadLetterMessageChannel = new MemoryMessageQueue("DeadLetter", this, MessageType.All, new DeadLetterMessageConsumer(this), MessageQueueExecutionType.Parallel);
            replyMessageChannel = new MemoryMessageQueue("Reply", this, MessageType.All, new ReplyMessageConsumer(this), MessageQueueExecutionType.Parallel);
            gatewayConnectorsList = new GatewayConnectorsList();
        }

        /// <summary>
        /// Every supplied connector is bound to this router so its queues and consumers can reach
        /// it.
        /// </summary>
        public MessageRouter(GatewayConnectorsList connectorsList) : this()
        {
            gatewayConnectorsList = connectorsList;
            foreach (var item in gatewayConnectorsList)
            {
                item.AttachRouter(this);
            }
        }
        /// <summary>
        /// Runs the parameterless constructor first, then replaces the connector list and rebuilds
        /// the three channels. With a null default connector, the list made by the parameterless
        /// constructor is kept.
        /// </summary>
        public MessageRouter(GatewayConnector defaultConnector):this()
        {
            this.CanEnqueue = true;
            this.defaultConnector = defaultConnector;
            if (defaultConnector!=null)
            {
                this.defaultConnector.AttachRouter(this);
                gatewayConnectorsList = new GatewayConnectorsList();
            }
            invalidMessageChannel = new MemoryMessageQueue("Invalid", this, MessageType.All, new InvalidMessageConsumer(this),MessageQueueExecutionType.Parallel);
            deadLetterMessageChannel = new MemoryMessageQueue("DeadLetter", this, MessageType.All, new DeadLetterMessageConsumer(this), MessageQueueExecutionType.Parallel);
            replyMessageChannel = new MemoryMessageQueue("Reply", this, MessageType.All, new ReplyMessageConsumer(this), MessageQueueExecutionType.Parallel);
        }

        internal void AttachGateway(MessagingGateway messagingGateway)
        {
            this.currentGateway = messagingGateway;
            // Local queues need the gateway's consumer, so they can only be built once the gateway
            // is known.
            this.localQueues = new LocalMessageQueueList(this, CurrentGateway.MessageConsumer);
        }

        public void Send(IMessage message)
        {
            Route(message).Enqueue(message);
        }
        public void Receive(IMessage message)
        {
            // Entry point for messages coming off a connector or the reply channel. Local ones go
            // to the gateway, which records each one and either matches it as a reply or sends it
            // again into a local queue.
            if (CurrentGateway.Address==message.DestinationAddress)
            {
                CurrentGateway.OnReceive(message);
            }
            else
            {
                GetOutQueue(message).Enqueue(message);
            }
        }

        private IMessageQueue GetOutQueue(IMessage message)
        {
            GatewayConnector connector = GetGatewayConnector(message);
            if (connector == null)
                return null;
            var outQueue = connector.OutQueue;
            return outQueue;
        }

        private IMessageQueue Route(IMessage message)
        {
            if (CurrentGateway.Address == message.DestinationAddress)
            {
                // Example: an error reply addressed here goes to the invalid channel; a plain
                // message of type Custom goes to LocalQueues[Custom].
                if (message is IReplyMessage)
                    return GetReplyQueue((IReplyMessage)message);
                else
                    return LocalQueues[message.Type];
            }
            else
            {
                var outQueue = GetOutQueue(message);
                // With neither a matching connector nor a default one, the message stays local and
                // is consumed by the queue for its type.
                if (outQueue == null)
                    return LocalQueues[message.Type];
                else
                    return outQueue;
            }
        }

        private IMessageQueue GetReplyQueue(IReplyMessage reply)
        {
            // Any status other than Expired and Error, including Ok, lands on the reply channel.
            if (reply.Status == MessageReplyStatus.Expired)
            {
                return deadLetterMessageChannel;
            }
            else if (reply.Status == MessageReplyStatus.Error)
            {
                return invalidMessageChannel;
            }
            else
                return replyMessageChannel;
        }

        /// <summary>
        /// Used by outbound connector consumers to hand back the error replies of failed sends.
        /// </summary>
        internal void EnqueueReply(IReplyMessage reply)
        {
            GetReplyQueue(reply).Enqueue(reply);
        }

        internal void Wait()
        {
            Wait(new TimeSpan(0, 0, 20));
        }

        internal void Wait(TimeSpan timeOut)
        {
            // Holding RouterLock means concurrent Wait calls run one after another. The loop
            // checks every 100 ms and stops when every active queue reports IsCompleted or the
            // timeout passes. With the default 20 seconds it gives up after about 200 checks.
            lock (RouterLock)
            {
                var waiting = true;
                // The queue list is taken once, so connectors added during the wait are not
                // polled.
                var queues = ActiveQueues;
                var startTime = DateTime.Now;
                while (waiting && (DateTime.Now - startTime).TotalSeconds < timeOut.TotalSeconds)
                {
                    waiting = queues.Exists(item => !item.IsCompleted);
                    Thread.Sleep(100);
                }
            }
        }

        public bool CanEnqueue { get; set; }

        public EndPointAddress Address
        {
            get { return CurrentGateway.Address; }
        }

        public string Description
        {
            get { return string.Format("Router: {0}", Address); }
        }

        public void AddGatewayConnector(GatewayConnector connector)
        {
            connector.AttachRouter(this);
            gatewayConnectorsList.Add(connector);
        }

        internal GatewayConnector GetConnector(EndPointAddress address)
        {
            // The default connector is checked before the list; a null result means no connector
            // has that address.
            if (DefaultConnector != null && DefaultConnector.Address == address)
                return DefaultConnector;
            return GatewayConnectorsList.FirstOrDefault(item => item.Address == address);
        }

        #region IDisposable Support
        private bool disposedValue = false;

        private MessagingGateway currentGateway;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                currentGateway = null;

                disposedValue = true;
            }
        }
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
  }
}
