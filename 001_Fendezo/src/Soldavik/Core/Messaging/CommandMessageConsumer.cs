/*
 * Consumes a command message through the base consumer and puts the resulting reply on the
 * router's reply queue. Running a message directly and registering handlers are both refused with
 * NotSupportedException.
 */
using Fendezo.Soldavik.Core.Connector;
using System;

namespace Fendezo.Soldavik.Core.Messaging
{
  public class CommandMessageConsumer : MessageConsumer
  {
    public CommandMessageConsumer()
      : base()
    {
    }

    public CommandMessageConsumer(MessageRouter router)
      : base(router)
    {
    }

    public override IReplyMessage Consume(IMessage message)
    {
      IReplyMessage replyMessage = base.Consume(message);

      // The reply is queued before it is returned, so the router gets it whether or not the caller
      // uses the result.
      this.Router.EnqueueReply(replyMessage);

      return replyMessage;
    }

    public override IReplyMessage Run(IMessage message)
    {
      throw new NotSupportedException();
    }

    public override void Register(MessageType type, MessageConsumeDelegate consumeFunction)
    {
      throw new NotSupportedException();
    }
  }
}
