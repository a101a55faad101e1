/*
 * Notification callback receiving one message.
 */
namespace Fendezo.Soldavik.Core.Messaging
{
    public delegate void NotifyMessageDelegate(IMessage message);
}
