/*
 * Exercises the message gateway end to end. A message is sent, routed to a queue by its type,
 * consumed by a registered handler, and settled by a reply whose path is recorded in the message
 * history. xUnit builds a new instance for each test, so each test gets its own environment,
 * consumer, router and gateway, and Dispose shuts the gateway down afterwards. Tests wait for
 * replies with a ten-second limit, then check history names, reply status, the gateway's journal
 * and its list of lost replies.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Fendezo.Soldavik.Core.Messaging;
using Fendezo.Tests.App;
using Xunit;

namespace Fendezo.Tests.Messaging
{
    public class MessagingTests : IDisposable
    {
        private readonly AppTestEnvironment environment = AppTestEnvironment.Create();
        private readonly ApplicationMessageConsumerCore consumer = new ApplicationMessageConsumerCore();
        private readonly MessageRouter router = new MessageRouter();
        /// <summary>
        /// The gateway is built in the constructor because it needs the environment, router and
        /// consumer fields.
        /// </summary>
        private readonly MessagingGateway gateway;

        public MessagingTests()
        {
            gateway = new MessagingGateway(environment, router, consumer);
        }

        public void Dispose()
        {
            gateway.Dispose();
        }

        /// <summary>
        /// message.Wait is called with no time limit, so it runs on a task that gets 10 s. A
        /// missing reply then fails the assertion instead of hanging the run.
        /// </summary>
        private static void WaitForReply(IMessage message)
        {
            Assert.True(Task.Run(() => message.Wait()).Wait(10000), "no reply within 10 s");
        }

        /// <summary>
        /// History items are reduced to their names. Tests match these by suffix: a queue name with
        /// its mode, or a consumer's class name.
        /// </summary>
        private static string[] HistoryNames(IMessage message)
        {
            return message.MessageHistory.Select(item => item.Name).ToArray();
        }

        [Fact]
        public void Send_MessageReachesItsConsumerAndTheReplySettlesIt()
        {
            object consumedBody = null;
            // The handler returns null, yet the test still expects an Ok reply whose CorrelationId
            // equals the sent message's Id.
            consumer.Register(MessageType.Custom, message =>
            {
                consumedBody = message.Body;
                return null;
            });
            var replied = false;
            var sent = new SimpleMessage(gateway) { Body = "ping" };
            sent.ReplyReceived += (s, e) => replied = true;

            gateway.Send(sent);
            WaitForReply(sent);
            // The gateway is also waited on, so the checks on the reply's history and on the
            // journal run after its processing.
            gateway.Wait();

            Assert.Equal("ping", consumedBody);
            Assert.True(replied);
            var reply = sent.ReplyMessage;
            Assert.Equal(MessageReplyStatus.Ok, reply.Status);
            Assert.Equal(sent.Id, reply.CorrelationId);
            Assert.Contains(HistoryNames(sent), name => name.EndsWith("TypeQueue.Custom:Ordered"));
            Assert.Contains(HistoryNames(sent), name => name.EndsWith(":ApplicationMessageConsumerCore"));
            Assert.Contains(HistoryNames(reply), name => name.EndsWith(":ReplyMessageConsumer"));
            Assert.Contains(sent, gateway.Journal);
            Assert.Contains(reply, gateway.Journal);
            // Lost stays empty because the reply found the message waiting for it.
            Assert.Empty(gateway.Lost);
        }

        [Fact]
        public void OrderedTypeQueue_ConsumesMessagesOneAtATimeInArrivalOrder()
        {
            var consumed = new System.Collections.Generic.List<int>();
            var running = 0;
            var overlapped = false;
            consumer.Register(MessageType.Custom, message =>
            {
                // The counter rises on entry and falls on exit, so a value above 1 means two
                // handlers ran at once. The 5 ms sleep widens the window in which an overlap would
                // show.
                overlapped |= System.Threading.Interlocked.Increment(ref running) > 1;
                System.Threading.Thread.Sleep(5);
                // The list is locked because handlers are not assumed to run on the test thread.
                lock (consumed) consumed.Add((int)message.Body);
                System.Threading.Interlocked.Decrement(ref running);
                return null;
            });
            var sent = Enumerable.Range(0, 20).Select(i => new SimpleMessage(gateway) { Body = i }).ToList();

            sent.ForEach(gateway.Send);
            // Replies for all 20 messages are awaited before checking, so consumed holds every
            // body. Ordered consumption must give exactly 0 to 19 in send order.
            sent.ForEach(WaitForReply);

            Assert.False(overlapped);
            Assert.Equal(Enumerable.Range(0, 20), consumed);
        }

        /// <summary>
        /// Generate returns a journal of three messages. The test expects Run to send them and
        /// return only once all three are replied.
        /// </summary>
        private class BatchTask : MessageGeneratorTask
        {
            public BatchTask(MessagingGateway gateway) : base(gateway) { }

            protected override MessageJournal Generate()
            {
                var batch = new MessageJournal(Gateway.Environment);
                for (int i = 0; i < 3; i++)
                    batch.Add(new SimpleMessage(Gateway) { Body = i });
                return batch;
            }
        }

        [Fact]
        public void MessageGeneratorTask_SendsItsBatchAndReturnsOnceAllAreReplied()
        {
            var consumed = new System.Collections.Concurrent.ConcurrentBag<object>();
            consumer.Register(MessageType.Custom, message => { consumed.Add(message.Body); return null; });

            // Run blocks, so it is put on a task with a 10 s limit.
            Assert.True(Task.Run(() => new BatchTask(gateway).Run()).Wait(10000));

            // A bag keeps no order, so the bodies are sorted before they are compared with 0, 1
            // and 2.
            Assert.Equal(new object[] { 0, 1, 2 }, consumed.OrderBy(item => item));
        }

        [Fact]
        public void ScheduledTasksTimer_RunsTheActionInADataSessionWithTheTimerPausedThenResumes()
        {
            var firstTick = new TaskCompletionSource<bool>();
            var secondTick = new TaskCompletionSource<bool>();
            // The variable starts as null so the lambda can capture it. It is assigned before
            // Start, so the action reads the real timer.
            MessagingScheduledTasksTimer timer = null;
            var depth = 0;
            var ticks = 0;
            timer = new MessagingScheduledTasksTimer(environment, () =>
            {
                if (++ticks == 1)
                {
                    // A depth of 1 shows that the action runs inside exactly one data session.
                    depth = Fendezo.Soldavik.Core.Application.DatabaseSession.Depth;
                    // Enabled is read inside the action; false shows that the timer is paused
                    // while the action runs.
                    firstTick.TrySetResult(timer.Enabled);
                    // A failing action does not stop the timer.
                    throw new InvalidOperationException("the first tick fails");
                }
                else
                    secondTick.TrySetResult(true);
            }, 20);
            using (timer)
            {
                timer.Start();
                Assert.True(firstTick.Task.Wait(5000));
                Assert.False(firstTick.Task.Result);
                Assert.Equal(1, depth);
                // A second tick shows that the timer resumed after the first action threw.
                Assert.True(secondTick.Task.Wait(5000));
            }
        }

        [Fact]
        public void MemoryGatewayConnector_CarriesTheMessageToTheOtherGatewayAndTheReplyBack()
        {
            var remoteConsumer = new ApplicationMessageConsumerCore();
            var remoteRouter = new MessageRouter();
            using (var remote = new MessagingGateway(environment, remoteRouter, remoteConsumer))
            {
                IMessage consumedThere = null;
                remoteConsumer.Register(MessageType.Custom, message =>
                {
                    consumedThere = message;
                    return null;
                });
                // The local handler throws, so an Ok reply can only come from the remote consumer.
                consumer.Register(MessageType.Custom, message => throw new InvalidOperationException("consumed locally"));
                // Each router gets a connector to the other gateway: one carries the message out,
                // and the other carries the reply back.
                router.AddGatewayConnector(new MemoryGatewayConnector(remote));
                remoteRouter.AddGatewayConnector(new MemoryGatewayConnector(gateway));

                var sent = new SimpleMessage(gateway.Address, remote.Address) { Body = "ping" };
                gateway.Send(sent);
                WaitForReply(sent);

                // The remote consumer receives the same instance, not a copy.
                Assert.Same(sent, consumedThere);
                Assert.Equal(MessageReplyStatus.Ok, sent.ReplyMessage.Status);
                // The history shows both the outgoing and the incoming connector queues, each in
                // ordered mode.
                Assert.Contains(HistoryNames(sent), name => name.EndsWith("ConnectorOut:Ordered"));
                Assert.Contains(HistoryNames(sent), name => name.EndsWith("ConnectorIn:Ordered"));
                Assert.Contains(sent.ReplyMessage, gateway.Journal);
            }
        }

        [Fact]
        public void FailingConsumer_ErrorReplyGoesThroughTheInvalidChannel()
        {
            // The exception's message is expected as the reply's ReplyInfo message, together with
            // status Error and the ErrorReceived event.
            consumer.Register(MessageType.Custom, message => throw new InvalidOperationException("bad body"));
            var errorRaised = false;
            var sent = new SimpleMessage(gateway);
            sent.ErrorReceived += (s, e) => errorRaised = true;

            gateway.Send(sent);
            WaitForReply(sent);

            Assert.True(errorRaised);
            Assert.Equal(MessageReplyStatus.Error, sent.ReplyMessage.Status);
            Assert.Equal("bad body", sent.ReplyMessage.ReplyInfo.Message);
            Assert.Contains(HistoryNames(sent.ReplyMessage), name => name.EndsWith(":InvalidMessageConsumer"));
        }

        [Fact]
        public void ExpiredReply_GoesThroughTheDeadLetterChannel()
        {
            // Registered for MessageType.All, so it also handles CustomParallel. It builds its own
            // reply, addressed back to the source, with status Expired.
            consumer.Register(MessageType.All, message =>
            {
                var reply = new ReplyMessage(message.DestinationAddress, message.SourceAddress);
                reply.ReplyInfo = new MessageReplyInfo(MessageReplyStatus.Expired, "too late", "");
                return reply;
            });
            // CustomParallel routes the message to the parallel type queue instead of an ordered
            // one.
            var sent = new SimpleMessage(gateway) { Type = MessageType.CustomParallel };

            gateway.Send(sent);
            WaitForReply(sent);

            Assert.Equal(MessageReplyStatus.Expired, sent.ReplyMessage.Status);
            Assert.Contains(HistoryNames(sent), name => name.EndsWith("TypeQueue.CustomParallel:Parallel"));
            Assert.Contains(HistoryNames(sent.ReplyMessage), name => name.EndsWith(":DeadLetterMessageConsumer"));
        }

        [Fact]
        public void ReplyWithNoWaitingMessage_IsKeptAsLost()
        {
            var stray = new ReplyMessage(gateway.Address, gateway.Address);
            stray.ReplyInfo = new MessageReplyInfo(MessageReplyStatus.Ok, "", "");
            // A random correlation id matches no sent message, so the reply has nothing to settle
            // and is expected in Lost.
            stray.CorrelationId = Guid.NewGuid();

            gateway.Send(stray);
            // No message waits for this reply, so the gateway itself is waited on before checking.
            gateway.Wait();

            Assert.Contains(stray, gateway.Lost);
        }

        [Fact]
        public void MessageForAnUnknownAddressWithoutConnector_StaysInTheLocalQueue()
        {
            IMessage consumed = null;
            consumer.Register(MessageType.Custom, message => { consumed = message; return null; });
            // No connector is registered for this address.
            var elsewhere = new EndPointAddress("elsewhere", "other");
            var sent = new SimpleMessage(gateway.Address, elsewhere);

            gateway.Send(sent);
            // Nothing waits for a reply here, so gateway.Wait lets the queue drain before the test
            // checks that the local consumer took the message.
            gateway.Wait();

            Assert.Same(sent, consumed);
        }
    }
}
