/*
 * Contract for a message exchanged between messaging components. It carries ids for itself and its
 * correlation, source and destination addresses, a typed body, and creation, consumption and reply
 * times. IsConsumed, Wait and ExecutionTime cover consumption, while ReplyMessage, IsReply and the
 * ReplyReceived and ErrorReceived events cover replies. RegisterHistory takes a step type and the
 * component involved.
 */
using System;

namespace Fendezo.Soldavik.Core.Messaging
{
    public interface IMessage : IMessagingComponent
    {
        Guid Id { get; set; }
        Guid CorrelationId { get; set; }
        EndPointAddress SourceAddress { get; set; }
        EndPointAddress DestinationAddress { get; set; }
        Type BodyType { get; set; }
        object Body { get; set; }
        IReplyMessage ReplyMessage { get; set; }
        DateTime TimeCreated { get; set; }
        DateTime TimeConsumed { get; set; }
        TimeSpan TimeToBeReceived { get; set; }
        bool IsConsumed { get; }

        void Wait();

        TimeSpan ExecutionTime { get; }

        DateTime ReplyTime { get; set; }
        MessageHistory MessageHistory { get; }

        bool IsReply { get; }

        MessageType Type { get; set; }

        void RegisterHistory(MessageHistoryItemType messageHistoryItemType, IMessagingComponent component);
        /// <summary>
        /// Redeclares the inherited Address with a setter as well.
        /// </summary>
        EndPointAddress Address { get; set; }

        event EventHandler ReplyReceived;
        event EventHandler ErrorReceived;
    }
}
