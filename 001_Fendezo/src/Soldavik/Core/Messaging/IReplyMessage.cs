/*
 * A message that is a reply, adding reply info, correlated history and a status.
 */
namespace Fendezo.Soldavik.Core.Messaging
{
    public interface IReplyMessage : IMessage, IMessagingComponent
    {
        MessageReplyInfo ReplyInfo { get; set; }
        MessageHistory CorrelatedMessageHistory { get; set; }
        MessageReplyStatus Status { get; }
    }
}
