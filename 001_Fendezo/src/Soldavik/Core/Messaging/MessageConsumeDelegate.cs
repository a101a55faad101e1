/*
 * Handler type that consumes a message and returns its reply.
 */
namespace Fendezo.Soldavik.Core.Messaging
{
    public delegate IReplyMessage MessageConsumeDelegate(IMessage message);
}
