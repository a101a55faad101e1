/*
 * A reply consumer tied to a router that adds no behavior of its own.
 */
using Fendezo.Soldavik.Core.Connector;

namespace Fendezo.Soldavik.Core.Messaging
{
  public class DeadLetterMessageConsumer : ReplyMessageConsumer
  {
    public DeadLetterMessageConsumer(MessageRouter router)
      : base(router)
    {

    }
  }
}
