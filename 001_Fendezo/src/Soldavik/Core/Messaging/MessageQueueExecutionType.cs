/*
 * Whether a queue runs messages in parallel or in order.
 */
namespace Fendezo.Soldavik.Core.Messaging
{
    public enum MessageQueueExecutionType
    {
        Parallel,
        Ordered
    }
}
