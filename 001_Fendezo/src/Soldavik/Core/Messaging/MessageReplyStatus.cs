/*
 * Reply outcomes: Ok, Error or Expired.
 */
namespace Fendezo.Soldavik.Core.Messaging
{
    public enum MessageReplyStatus
    {
        Ok,
        Error,
        Expired
    }
}
