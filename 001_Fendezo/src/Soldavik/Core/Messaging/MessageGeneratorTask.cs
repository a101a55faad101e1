/*
 * Base for jobs that build a batch of messages, send each one through a gateway and block until
 * all of them have replies.
 */
using System;
using Fendezo.Framework.Core.Application;

namespace Fendezo.Soldavik.Core.Messaging
{
    public abstract class MessageGeneratorTask
    {
        private MessagingGateway gateway;
        public MessagingGateway Gateway
        {
            get { return gateway; }
        }
        public MessageGeneratorTask(MessagingGateway gateway)
        {
            this.gateway = gateway;
            this.LastGeneratedMessagesCount = 0;
        }
        public int LastGeneratedMessagesCount { get; set; }
        public virtual void Run()
        {
            AppLog.LogInfo("Run generator task...." + GetType().FullName+ " " + DateTime.Now.ToString());
            var list = this.Generate();
            foreach (var message in list)
            {
                gateway.Send(message);
            }
            // Polls every 100 ms until every generated message has a reply. There is no timeout,
            // so a message that never gets a reply keeps Run from returning.
            list.WaitForAll();
            AppLog.LogInfo("End generator task...." + GetType().FullName+ " " + DateTime.Now.ToString());
        }

        protected abstract MessageJournal Generate();

    }
}
