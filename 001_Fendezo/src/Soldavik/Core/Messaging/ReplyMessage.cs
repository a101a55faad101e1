/*
 * Message carrying the outcome of handling another message, with a MessageReplyInfo as its body.
 * Its addresses are those of the original, swapped, so the reply travels from where the original
 * was handled back to its sender. It always reports itself as a consumed reply, so journals never
 * wait on it.
 */
using System;

namespace Fendezo.Soldavik.Core.Messaging
{
    public class ReplyMessage : SimpleMessage, IReplyMessage
    {
        public ReplyMessage(EndPointAddress source, EndPointAddress destination)
            : base(source, destination)
        {
        }
        private MessageReplyInfo replyInfo;

        public static ReplyMessage FromException(IMessage source, Exception ex)
        {
            // CorrelationId is left as Guid.Empty here; MessageConsumer.Consume sets it when the
            // reply comes out of a consumer.
            var rm = new ReplyMessage(source.DestinationAddress, source.SourceAddress);
            rm.ReplyInfo = new MessageReplyInfo(MessageReplyStatus.Error, ex.Message, ex.StackTrace);
            return rm;
        }

        public static ReplyMessage SuccessMessage(IMessage source)
        {
            var rm = new ReplyMessage(source.DestinationAddress, source.SourceAddress);
            rm.ReplyInfo = new MessageReplyInfo(MessageReplyStatus.Ok, "", "");
            return rm;
        }

        public MessageReplyInfo ReplyInfo
        {
            get { return replyInfo; }
            set { replyInfo = value; }
        }
        public MessageHistory CorrelatedMessageHistory { get; set; }

        public override void Wait()
        {
        }

        public override Type BodyType
        {
            get
            {
                return typeof(MessageReplyInfo);
            }
            // BodyType is fixed, so assignments to it are ignored.
            set
            {
                
            }
        }

        public override object Body
        {
            get
            {
                return replyInfo;
            }
            // Assigning anything other than a MessageReplyInfo throws InvalidCastException, and
            // null throws NullReferenceException when unboxed.
            set
            {
                replyInfo = (MessageReplyInfo)value;
            }
        }

        public MessageReplyStatus Status
        {
            get { return replyInfo.Status; }
        }

        public override bool IsConsumed
        {
            get
            {
                return true;
            }
        }

        public override bool IsReply
        {
            get
            {
                return true;
            }
        }

        public override string Description
        {
            get
            {
                return string.Format("Reply contents: {0} {1} {2} Reply info: {3} {4}\t\t{5}",Type, Id,CorrelationId,replyInfo.Status,replyInfo.Message,replyInfo.StackTrace);
            }
        }

    }
}
