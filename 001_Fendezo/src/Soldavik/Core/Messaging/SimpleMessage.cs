/*
 * Basic message: it has a fresh Id, source and destination addresses, a type that defaults to
 * Custom, an untyped body and a history of the components it passed through. A message counts as
 * consumed once a reply is attached. The first attachment raises ReplyReceived and, for error
 * replies, ErrorReceived. Timing fields let callers measure how long a reply took.
 */
using System;
using System.Threading;

namespace Fendezo.Soldavik.Core.Messaging
{
    public class SimpleMessage : IMessage
    {
        private Guid id;
        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        private Guid correlationId;

        public Guid CorrelationId
        {
            get { return correlationId; }
            set { correlationId = value; }
        }

        private EndPointAddress sourceAddress;
        public EndPointAddress SourceAddress
        {
            get { return sourceAddress; }
            set { sourceAddress = value; }
        }

        private EndPointAddress destinationAddress;
        public EndPointAddress DestinationAddress
        {
            get { return destinationAddress; }
            set { destinationAddress = value; }
        }

        private Type bodyType;
        public virtual Type BodyType
        {
            get { return bodyType; }
            set { bodyType = value; }
        }

        private object body;
        public virtual object Body
        {
            get { return body; }
            set { body = value; }
        }

        private IReplyMessage replyMessage;
        public IReplyMessage ReplyMessage
        {
            get { return replyMessage; }
            set { 
                bool raiseReply = false;
                // The events fire only on the first change from no reply to a reply; replacing an
                // existing reply or clearing it raises nothing.
                if (replyMessage == null && value != null)
                {
                    raiseReply = true; 
                }
                replyMessage = value;
                if (raiseReply)
                    OnReply();
            }
        }

        private void OnReply()
        {
            if (ReplyReceived != null)
                ReplyReceived(this, new EventArgs());
            // ErrorReceived is raised after ReplyReceived, and only when the reply's status is
            // Error.
            if (ErrorReceived != null && replyMessage!=null && replyMessage.Status==MessageReplyStatus.Error)
                ErrorReceived(this, new EventArgs());

        }
        public event EventHandler ReplyReceived;
        public event EventHandler ErrorReceived;

        private DateTime timeCreated;
        public DateTime TimeCreated
        {
            get { return timeCreated; }
            set { timeCreated = value; }
        }

        private DateTime timeConsumed;
        public DateTime TimeConsumed
        {
            get { return timeConsumed; }
            set { timeConsumed = value; }
        }

        private TimeSpan timeToBeReceived;
        public TimeSpan TimeToBeReceived
        {
            get { return timeToBeReceived; }
            set { timeToBeReceived = value; }
        }

        public virtual bool IsConsumed
        {
            get { return this.replyMessage != null; }
        }


        /// <summary>
        /// Blocks the calling thread, polling every 100 ms, until a reply is attached; if no reply
        /// ever arrives it never returns.
        /// </summary>
        public virtual void Wait()
        {
            while (!IsConsumed)
            {
                Thread.Sleep(100);
            }
        }

        public virtual bool IsReply
        {
            get { return false; }
        }

        public TimeSpan ExecutionTime
        {
            // Example: a message created at 10:00:00.0 and replied to at 10:00:02.5 gives 2.5
            // seconds. ReplyTime is set by the receiving gateway. Before that it is the default
            // DateTime, which gives a large negative span.
            get { return replyTime - timeCreated; }
        }

        private MessageHistory messageHistory;
        public MessageHistory MessageHistory
        {
            get { return messageHistory; }
            set { messageHistory = value; }
        }
        /// <summary>
        /// Source and destination are both the gateway's own address, so the router keeps such a
        /// message local.
        /// </summary>
        public SimpleMessage(MessagingGateway gateway)
            : this(gateway.Address,gateway.Address)
        {
        }

        public SimpleMessage(EndPointAddress sourceAddress, EndPointAddress destinationAddress)
        {
            this.id = Guid.NewGuid();
            this.messageHistory = new MessageHistory();
            this.timeCreated = DateTime.Now;
            this.replyMessage = null;
            // The router maps Custom to its own ordered local queue; set Type before sending to
            // pick another queue.
            this.Type = MessageType.Custom;
            this.Address = sourceAddress;
            this.sourceAddress = sourceAddress;
            this.destinationAddress = destinationAddress;
        }


        private MessageType type;
        public MessageType Type
        {
            get { return type; }
            set { type = value; }
        }

        private DateTime replyTime;
        public DateTime ReplyTime
        {
            get { return replyTime; }
            set { replyTime = value; }
        }

        /// <summary>
        /// Each call appends an entry that captures the component's address and description at this
        /// moment.
        /// </summary>
        public void RegisterHistory(MessageHistoryItemType messageHistoryItemType,IMessagingComponent component)
        {
            var messageHistoryItem = new MessageHistoryItem(this, component, messageHistoryItemType);
            messageHistory.Add(messageHistoryItem);
        }

        public EndPointAddress Address
        {
            get;set;
        }
        public virtual string Description
        {
            get {
                // A null body formats as an empty string.
                return string.Format("{0} {1} {2} {3}", Type, Id,CorrelationId,body);
            }
        }
    }
}
