/*
 * In-memory queue that keeps no list of messages: each Enqueue immediately schedules a task that
 * passes the message to the queue's consumer. Ordered queues run those tasks one at a time in
 * enqueue order; parallel queues use the default scheduler. A counter of unfinished tasks backs
 * IsCompleted, which the router polls while waiting for all queues to drain. The router given
 * through the constructor or AttachRouter supplies the task manager and the address, so it must
 * have a gateway attached before use.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fendezo.Soldavik.Core.Messaging
{
    public class MemoryMessageQueue:IMessageQueue
    {
        private MessageRouter router;
        private TaskFactory taskFactory;
        private MessageType messageType;
        public MessageType MessageType
        {
            get { return messageType; }
        }
        private int tasksEnqueued;
        public int TasksEnqueued
        {
            get { return tasksEnqueued; }
        }
        private object tasksEnqueuedLocker = new object();

        private IMessageConsumer messageConsumer;
        public bool IsCompleted
        {
            get
            {
                // Goes true once every scheduled consume has finished; e.g. after three enqueues
                // and three completed tasks the counter is back to zero.
                return tasksEnqueued<=0;
            }
        }
        public void Enqueue(IMessage message)
        {
            message.RegisterHistory(MessageHistoryItemType.Queue, this);
            lock (tasksEnqueuedLocker)
            {
                tasksEnqueued++;
            }
            
            // Consumer exceptions are recorded in the message's history as an error reply instead
            // of escaping the task, and the counter is decremented either way so IsCompleted can
            // become true.
            router.Environment.TaskManager.StartNew((Action)(() =>
            {
                try
                {
                    messageConsumer.Consume(message);
                }
                catch (Exception ex)
                {
                    message.RegisterHistory(MessageHistoryItemType.Consumed,ReplyMessage.FromException(message, ex));
                }
                lock (tasksEnqueuedLocker)
                {
                    tasksEnqueued--;
                }
            }), null, taskFactory.Scheduler);
        }

        public void AttachRouter(MessageRouter router)
        {
            this.router = router;
            messageConsumer.AttachRouter(router);
        }

        public IMessageConsumer MessageConsumer
        {
            get { return messageConsumer; }
        }

        private MessageQueueExecutionType executionType;
        public MessageQueueExecutionType ExecutionType
        {
            get { return executionType; }
            set {
                bool executionTypeChanged = executionType != value;
                executionType = value;
                // Only tasks enqueued after a change use the new scheduler; tasks already
                // scheduled keep the old one.
                if (executionTypeChanged)
                {
                    InitializeScheduler();
                }
            }
        }

        public MemoryMessageQueue(string name, MessageRouter router, MessageType type, IMessageConsumer consumer,  MessageQueueExecutionType executionType)
        {
            this.name = name;
            this.router = router;
            messageType = type;
            messageConsumer = consumer;
            this.executionType = executionType;
            InitializeScheduler();
        }
        private string name;
        private void InitializeScheduler()
        {
            TaskScheduler scheduler=null;
            if (executionType == MessageQueueExecutionType.Ordered)
            {
                scheduler = new System.Threading.Tasks.Schedulers.OrderedTaskScheduler();
            }
            else
                scheduler = TaskScheduler.Default;
            taskFactory = new TaskFactory(scheduler);
        }

        public EndPointAddress Address
        {
            get { return router.Address; }
        }

        public string Description
        {
            get { return string.Format("{0}:{1}:{2}",Address,name,ExecutionType); }
        }
    }
}
