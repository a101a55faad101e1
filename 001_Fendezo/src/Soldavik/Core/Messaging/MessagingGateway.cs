/*
 * An endpoint of the messaging system. Send records a message in the journal, keeps it as waiting
 * and hands it to the router; replies that come back are matched to waiting messages by
 * CorrelationId. Inbound traffic arrives in two ways: through Receive, which puts it on the in
 * queue of the connector for the sender's address, or from the router into OnReceive once it is
 * addressed here. Replies with no waiting original are kept in Lost. The constructor links router
 * and consumer to each other and to this gateway, so they are usable only after it completes.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Fendezo.Framework.Core.Application;

namespace Fendezo.Soldavik.Core.Messaging
{
    public class MessagingGateway:IMessagingComponent,IDisposable
    {
        private MessageJournal lost;
        public MessageJournal Lost
        {
            get { return lost; }
        }

        private MessageJournal journal;
        public MessageJournal Journal
        {
            get { return journal; }
        }

        private MessageJournal waitingMessages;
        private MessageRouter messageRouter;

        private ApplicationEnvironmentCore environment;
        public ApplicationEnvironmentCore Environment
        {
            get { return environment; }
        }
        private IMessageConsumer messageConsumer;
        public IMessageConsumer MessageConsumer
        {
            get { return messageConsumer; }
        }



        #region IMessagingComponent Members

        private EndPointAddress address;
        public EndPointAddress Address
        {
            get { return address; }
        }


        public string Description
        {
            get { return string.Format("Gateway: {0}",Address); }
        }

        #endregion

        public MessagingGateway():
            this(FendezoApplication.EnvironmentCore,new MessageRouter(),new CommandMessageConsumer())
        {
        }

        public MessagingGateway(ApplicationEnvironmentCore environment, MessageRouter messageRouter, IMessageConsumer messageConsumer)
        {
            // The main journal empties itself every 10 seconds through its timer. The waiting and
            // lost journals change only through sending and reply matching.
            this.journal = new MessageJournal(environment,10 * 1000);
            this.waitingMessages = new MessageJournal(environment);
            this.lost = new MessageJournal(environment);
            this.environment = environment;
            this.messageRouter = messageRouter;
            this.messageConsumer = messageConsumer;
            // The router needs this gateway for its address and its consumer, and the consumer
            // needs the router, so both links are made here.
            messageRouter.AttachGateway(this);
            messageConsumer.AttachRouter(messageRouter);
            this.address = EndPointAddress.FromEnvironment(environment);
        }

        public void Send(IMessage message)
        {
            if (message == null)
                return;
            // A message is registered as waiting before it is routed, so a reply that arrives
            // quickly still finds it.
            lock (waitingMessages)
            {
                waitingMessages.Add(message);
            }
            lock (journal)
            {
                journal.Add(message);
            }
            messageRouter.Send(message);
        }

        public void Receive(EndPointAddress address, IMessage message)
        {
            // The address must belong to the default connector or to a registered one; otherwise
            // no connector is found.
            messageRouter.GetConnector(address).InQueue.Enqueue(message);
        }

        public event NotifyMessageDelegate Received;

        public event NotifyMessageDelegate Consumed;

        internal void OnReceive(IMessage message)
        {
            lock (journal)
            {
                journal.Add(message);
            }
            if (message.IsReply)
            {
                OnReply((IReplyMessage)message);
            }
            else
            {
                // A non-reply addressed here is sent again. This time it is routed into the local
                // queue for its type and added to the waiting messages.
                Send(message);
            }
            if (Received != null)
            {
                Received(message);
            } 
        }

        protected void OnReply(IReplyMessage message)
        {
            lock (waitingMessages)
            {
                // Example: a reply whose CorrelationId equals a waiting message's Id completes
                // that message. A reply to an unknown Id, such as one whose original was already
                // completed, goes to Lost.
                var waitingMessage = waitingMessages.FirstOrDefault(item => message.CorrelationId == item.Id);
                if (waitingMessage == null)
                {
                    lock (lost)
                    {
                        lost.Add(message);
                    }
                    return;
                }
                // Setting ReplyMessage raises the message's own reply events before ReplyTime is
                // stamped. Consumed is raised while the waiting-messages lock is still held.
                waitingMessage.ReplyMessage = message;
                waitingMessage.ReplyTime = DateTime.Now;
                waitingMessages.Remove(waitingMessage);
                if (Consumed != null)
                {
                    Consumed(message);
                }
            }
        }


        public void Wait()
        {
            if (messageRouter!=null)
                messageRouter.Wait();
        }

        #region IDisposable Support
        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (lost != null)
                        lost.Dispose();
                    if (journal != null)
                        journal.Dispose();
                    if (waitingMessages != null)
                        waitingMessages.Dispose();
                    if (messageRouter != null)
                        messageRouter.Dispose();
                }
                environment = null;
                waitingMessages = null;
                lost = null;
                journal = null;
                messageRouter = null;
                messageConsumer = null;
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
